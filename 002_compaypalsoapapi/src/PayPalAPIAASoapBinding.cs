/*
 * Wraps a SOAP web service as a typed client. Each public operation takes one request object and
 * serializes it as the bare body of a document/literal SOAP message in the urn:ebay:api:PayPalAPI
 * namespace. It posts that message to the address in Url and casts the deserialized response body
 * back to the matching response type. Every operation comes as a blocking method plus a Begin/End
 * pair that runs the same exchange asynchronously through the base class's BeginInvoke and
 * EndInvoke. All operations share one piece of state, the RequesterCredentials field: it goes out
 * as a SOAP header with every request and can be overwritten by the header a response returns.
 * Callers set Url and RequesterCredentials before calling any operation.
 */
using System;
using System.ComponentModel;
using System.Web.Services;
using System.Web.Services.Protocols;
using System.Xml.Serialization;

namespace com.paypal.soap.api
{
	
	
	/// <summary>
	/// Proxy class built on SoapHttpClientProtocol, which supplies the HTTP transport, XML
	/// serialization and the Invoke/BeginInvoke/EndInvoke machinery. DebuggerStepThrough makes the
	/// debugger step over these thin wrappers instead of into them. WebServiceBinding names the
	/// binding these methods belong to. The two XmlInclude attributes register AbstractRequestType
	/// and AbstractResponseType with the serializer, so types derived from them can be written and
	/// read where a base type is declared. Without them, such values would not serialize.
	/// </summary>
	[System.Diagnostics.DebuggerStepThroughAttribute()]
	[System.ComponentModel.DesignerCategoryAttribute("code")]
	[System.Web.Services.WebServiceBindingAttribute(Name="PayPalAPIAASoapBinding", Namespace="urn:ebay:api:PayPalAPI")]
	[System.Xml.Serialization.XmlIncludeAttribute(typeof(AbstractRequestType))]
	[System.Xml.Serialization.XmlIncludeAttribute(typeof(AbstractResponseType))]
	public class PayPalAPIAASoapBinding : SoapHttpClientProtocol {
		
		/// <summary>
		/// Header object shared by every operation on this instance. Each method's SoapHeader
		/// attribute names this field by its exact string, so renaming the field without updating
		/// those strings breaks every call. A null value is written as no header at all. Because
		/// the direction is InOut, a response carrying this header replaces the field's value. A
		/// concurrent or later call on the same instance therefore sends whatever the most recent
		/// response left here.
		/// </summary>
		public CustomSecurityHeaderType RequesterCredentials;
		
		/// <summary>
		/// Only sets the default endpoint. Credentials are not filled in here, so
		/// RequesterCredentials stays null until the caller assigns it.
		/// </summary>
		public PayPalAPIAASoapBinding() {
			// Every new instance starts pointed at the sandbox address. To reach a different
			// endpoint, reassign Url after construction and before the first call, because each
			// Invoke reads Url at the moment it sends.
			this.Url = "https://api-aa.sandbox.paypal.com/2.0/";
		}
		
		/// <summary>
		/// The SoapHeader attribute attaches the RequesterCredentials field to this call in both
		/// directions. The empty string in SoapDocumentMethod sends an empty SOAPAction. Literal
		/// use writes the XML exactly as the serializer's schema mapping gives it, with no SOAP
		/// encoding. Bare style puts the parameter element directly under the SOAP Body, without an
		/// operation-named wrapper, and it expects the reply body to be a single
		/// DoExpressCheckoutPaymentResponse element in the same namespace.
		/// </summary>
		[System.Web.Services.Protocols.SoapHeaderAttribute("RequesterCredentials", Direction=System.Web.Services.Protocols.SoapHeaderDirection.InOut)]
		[System.Web.Services.Protocols.SoapDocumentMethodAttribute("", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Bare)]
		[return: System.Xml.Serialization.XmlElementAttribute("DoExpressCheckoutPaymentResponse", Namespace="urn:ebay:api:PayPalAPI")]
		public DoExpressCheckoutPaymentResponseType DoExpressCheckoutPayment([System.Xml.Serialization.XmlElementAttribute(Namespace="urn:ebay:api:PayPalAPI")] DoExpressCheckoutPaymentReq DoExpressCheckoutPaymentReq) {
			// Invoke finds this method by the name string via reflection to read its attributes,
			// then serializes the request and blocks until the reply is parsed. The string must
			// stay identical to the method name. A SOAP fault from the server surfaces as a
			// SoapException, and an HTTP or network failure as a WebException; neither is caught
			// here.
			object[] results = this.Invoke("DoExpressCheckoutPayment", new object[] {
						DoExpressCheckoutPaymentReq});
			// The reply array holds the return value at index 0. With one bare result and no out
			// parameters, that is the only entry. A null entry casts to null instead of throwing.
			return ((DoExpressCheckoutPaymentResponseType)(results[0]));
		}

		/// <summary>
		/// Starts the same exchange without blocking and returns a handle at once. When the reply
		/// arrives, callback runs with that handle, and asyncState is handed back unchanged through
		/// its AsyncState property.
		/// </summary>
		public System.IAsyncResult BeginDoExpressCheckoutPayment(DoExpressCheckoutPaymentReq DoExpressCheckoutPaymentReq, System.AsyncCallback callback, object asyncState) {
			// Carries no SOAP attributes of its own. BeginInvoke looks up the metadata of the
			// synchronous method named by the string, so the header and body mapping are identical
			// to the blocking call.
			return this.BeginInvoke("DoExpressCheckoutPayment", new object[] {
						DoExpressCheckoutPaymentReq}, callback, asyncState);
		}
		
		
		/// <summary>
		/// Completes a call begun by BeginDoExpressCheckoutPayment. The handle must be the one that
		/// method returned; passing a handle from another Begin method or another instance is
		/// invalid. The call blocks if the reply has not yet arrived.
		/// </summary>
		public DoExpressCheckoutPaymentResponseType EndDoExpressCheckoutPayment(System.IAsyncResult asyncResult) {
			// Any fault or transport error that occurred on the background request is rethrown
			// here, not in Begin or in the callback.
			object[] results = this.EndInvoke(asyncResult);
			// Same unwrapping as the blocking form: index 0 is the deserialized response element.
			return ((DoExpressCheckoutPaymentResponseType)(results[0]));
		}
		
		/// <summary>
		/// Attribute order has no effect; listing SoapDocumentMethod before SoapHeader gives the
		/// same wire format as the reverse order used elsewhere. The request element takes its name
		/// from the parameter, DoUATPExpressCheckoutPaymentReq, because its XmlElement attribute
		/// sets only a namespace.
		/// </summary>
		[System.Web.Services.Protocols.SoapDocumentMethodAttribute("", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Bare)]
		[System.Web.Services.Protocols.SoapHeaderAttribute("RequesterCredentials", Direction=System.Web.Services.Protocols.SoapHeaderDirection.InOut)]
		[return: System.Xml.Serialization.XmlElementAttribute("DoUATPExpressCheckoutPaymentResponse", Namespace="urn:ebay:api:PayPalAPI")]
		public DoUATPExpressCheckoutPaymentResponseType DoUATPExpressCheckoutPayment([System.Xml.Serialization.XmlElementAttribute(Namespace="urn:ebay:api:PayPalAPI")] DoUATPExpressCheckoutPaymentReq DoUATPExpressCheckoutPaymentReq) {
			// Blocking send of the DoUATPExpressCheckoutPayment operation. The string is the
			// lookup key for this method's metadata, so it must match the method name exactly.
			object[] results = this.Invoke("DoUATPExpressCheckoutPayment", new object[] {
						DoUATPExpressCheckoutPaymentReq});
			// Index 0 of the reply holds the DoUATPExpressCheckoutPaymentResponse element, mapped
			// onto its type.
			return ((DoUATPExpressCheckoutPaymentResponseType)(results[0]));
		}
		
		/// <summary>
		/// Asynchronous start; callback and asyncState behave as in BeginDoExpressCheckoutPayment.
		/// </summary>
		public System.IAsyncResult BeginDoUATPExpressCheckoutPayment(DoUATPExpressCheckoutPaymentReq DoUATPExpressCheckoutPaymentReq, System.AsyncCallback callback, object asyncState) {
			return this.BeginInvoke("DoUATPExpressCheckoutPayment", new object[] {
						DoUATPExpressCheckoutPaymentReq}, callback, asyncState);
		}
		
		/// <summary>
		/// Blocks until the exchange that BeginDoUATPExpressCheckoutPayment started completes, and
		/// rethrows any failure from it.
		/// </summary>
		public DoUATPExpressCheckoutPaymentResponseType EndDoUATPExpressCheckoutPayment(System.IAsyncResult asyncResult) {
			object[] results = this.EndInvoke(asyncResult);
			return ((DoUATPExpressCheckoutPaymentResponseType)(results[0]));
		}
		
		/// <summary>
		/// The credentials header goes out with this request and may be replaced by the one in the
		/// reply. The response element expected is SetAuthFlowParamResponse.
		/// </summary>
		[System.Web.Services.Protocols.SoapHeaderAttribute("RequesterCredentials", Direction=System.Web.Services.Protocols.SoapHeaderDirection.InOut)]
		[System.Web.Services.Protocols.SoapDocumentMethodAttribute("", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Bare)]
		[return: System.Xml.Serialization.XmlElementAttribute("SetAuthFlowParamResponse", Namespace="urn:ebay:api:PayPalAPI")]
		public SetAuthFlowParamResponseType SetAuthFlowParam([System.Xml.Serialization.XmlElementAttribute(Namespace="urn:ebay:api:PayPalAPI")] SetAuthFlowParamReq SetAuthFlowParamReq) {
			// Blocking call of SetAuthFlowParam; the single request object becomes the whole SOAP
			// body.
			object[] results = this.Invoke("SetAuthFlowParam", new object[] {
						SetAuthFlowParamReq});
			// Unwraps the only reply entry into SetAuthFlowParamResponseType.
			return ((SetAuthFlowParamResponseType)(results[0]));
		}
		
		/// <summary>
		/// Non-blocking form; the returned handle must later be given to EndSetAuthFlowParam on
		/// this same instance.
		/// </summary>
		public System.IAsyncResult BeginSetAuthFlowParam(SetAuthFlowParamReq SetAuthFlowParamReq, System.AsyncCallback callback, object asyncState) {
			return this.BeginInvoke("SetAuthFlowParam", new object[] {
						SetAuthFlowParamReq}, callback, asyncState);
		}
		
		/// <summary>
		/// Pairs with BeginSetAuthFlowParam and yields the same result the blocking method would
		/// have returned.
		/// </summary>
		public SetAuthFlowParamResponseType EndSetAuthFlowParam(System.IAsyncResult asyncResult) {
			object[] results = this.EndInvoke(asyncResult);
			return ((SetAuthFlowParamResponseType)(results[0]));
		}
		
		/// <summary>
		/// Document/literal, bare parameter, empty SOAPAction. The reply is read from the
		/// GetAuthDetailsResponse element.
		/// </summary>
		[System.Web.Services.Protocols.SoapHeaderAttribute("RequesterCredentials", Direction=System.Web.Services.Protocols.SoapHeaderDirection.InOut)]
		[System.Web.Services.Protocols.SoapDocumentMethodAttribute("", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Bare)]
		[return: System.Xml.Serialization.XmlElementAttribute("GetAuthDetailsResponse", Namespace="urn:ebay:api:PayPalAPI")]
		public GetAuthDetailsResponseType GetAuthDetails([System.Xml.Serialization.XmlElementAttribute(Namespace="urn:ebay:api:PayPalAPI")] GetAuthDetailsReq GetAuthDetailsReq) {
			// Sends GetAuthDetails and waits; the credentials field is read at send time and may
			// change on return.
			object[] results = this.Invoke("GetAuthDetails", new object[] {
						GetAuthDetailsReq});
			// Casts the deserialized reply element held at index 0.
			return ((GetAuthDetailsResponseType)(results[0]));
		}
		
		/// <summary>
		/// Starts GetAuthDetails asynchronously through the metadata of the synchronous method of
		/// that name.
		/// </summary>
		public System.IAsyncResult BeginGetAuthDetails(GetAuthDetailsReq GetAuthDetailsReq, System.AsyncCallback callback, object asyncState) {
			return this.BeginInvoke("GetAuthDetails", new object[] {
						GetAuthDetailsReq}, callback, asyncState);
		}
		
		/// <summary>
		/// Ends the asynchronous GetAuthDetails call; errors raised during the request are rethrown
		/// here.
		/// </summary>
		public GetAuthDetailsResponseType EndGetAuthDetails(System.IAsyncResult asyncResult) {
			object[] results = this.EndInvoke(asyncResult);
			return ((GetAuthDetailsResponseType)(results[0]));
		}
		
		/// <summary>
		/// Same binding settings as the other operations. The reply element expected is
		/// SetAccessPermissionsResponse in urn:ebay:api:PayPalAPI.
		/// </summary>
		[System.Web.Services.Protocols.SoapDocumentMethodAttribute("", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Bare)]
		[System.Web.Services.Protocols.SoapHeaderAttribute("RequesterCredentials", Direction=System.Web.Services.Protocols.SoapHeaderDirection.InOut)]
		[return: System.Xml.Serialization.XmlElementAttribute("SetAccessPermissionsResponse", Namespace="urn:ebay:api:PayPalAPI")]
		public SetAccessPermissionsResponseType SetAccessPermissions([System.Xml.Serialization.XmlElementAttribute(Namespace="urn:ebay:api:PayPalAPI")] SetAccessPermissionsReq SetAccessPermissionsReq) {
			// Blocking SetAccessPermissions call; SOAP faults come back as exceptions rather than
			// as a response object.
			object[] results = this.Invoke("SetAccessPermissions", new object[] {
						SetAccessPermissionsReq});
			// The response object comes from index 0 of the reply array.
			return ((SetAccessPermissionsResponseType)(results[0]));
		}
		
		/// <summary>
		/// Begins SetAccessPermissions without waiting; asyncState is returned untouched for the
		/// caller's own use.
		/// </summary>
		public System.IAsyncResult BeginSetAccessPermissions(SetAccessPermissionsReq SetAccessPermissionsReq, System.AsyncCallback callback, object asyncState) {
			return this.BeginInvoke("SetAccessPermissions", new object[] {
						SetAccessPermissionsReq}, callback, asyncState);
		}
		
		/// <summary>
		/// Collects the SetAccessPermissions result once the background exchange is done.
		/// </summary>
		public SetAccessPermissionsResponseType EndSetAccessPermissions(System.IAsyncResult asyncResult) {
			object[] results = this.EndInvoke(asyncResult);
			return ((SetAccessPermissionsResponseType)(results[0]));
		}
		
		/// <summary>
		/// The reply element is named UpdateAccessPermissionsResponse. The request element is named
		/// after the parameter.
		/// </summary>
		[System.Web.Services.Protocols.SoapDocumentMethodAttribute("", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Bare)]
		[System.Web.Services.Protocols.SoapHeaderAttribute("RequesterCredentials", Direction=System.Web.Services.Protocols.SoapHeaderDirection.InOut)]
		[return: System.Xml.Serialization.XmlElementAttribute("UpdateAccessPermissionsResponse", Namespace="urn:ebay:api:PayPalAPI")]
		public UpdateAccessPermissionsResponseType UpdateAccessPermissions([System.Xml.Serialization.XmlElementAttribute(Namespace="urn:ebay:api:PayPalAPI")] UpdateAccessPermissionsReq UpdateAccessPermissionsReq) {
			// Blocking UpdateAccessPermissions call. Renaming the method without changing this
			// string makes the lookup fail.
			object[] results = this.Invoke("UpdateAccessPermissions", new object[] {
						UpdateAccessPermissionsReq});
			// Reply entry 0, cast to UpdateAccessPermissionsResponseType.
			return ((UpdateAccessPermissionsResponseType)(results[0]));
		}
		
		/// <summary>
		/// Asynchronous start of UpdateAccessPermissions; completion is signalled through the
		/// handle and the optional callback.
		/// </summary>
		public System.IAsyncResult BeginUpdateAccessPermissions(UpdateAccessPermissionsReq UpdateAccessPermissionsReq, System.AsyncCallback callback, object asyncState) {
			return this.BeginInvoke("UpdateAccessPermissions", new object[] {
						UpdateAccessPermissionsReq}, callback, asyncState);
		}
		
		/// <summary>
		/// Must be called exactly once with the handle from BeginUpdateAccessPermissions to obtain
		/// the result.
		/// </summary>
		public UpdateAccessPermissionsResponseType EndUpdateAccessPermissions(System.IAsyncResult asyncResult) {
			object[] results = this.EndInvoke(asyncResult);
			return ((UpdateAccessPermissionsResponseType)(results[0]));
		}
		
		/// <summary>
		/// The credentials header is attached InOut, as for every operation here. The reply element
		/// is GetAccessPermissionDetailsResponse.
		/// </summary>
		[System.Web.Services.Protocols.SoapDocumentMethodAttribute("", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Bare)]
		[System.Web.Services.Protocols.SoapHeaderAttribute("RequesterCredentials", Direction=System.Web.Services.Protocols.SoapHeaderDirection.InOut)]
		[return: System.Xml.Serialization.XmlElementAttribute("GetAccessPermissionDetailsResponse", Namespace="urn:ebay:api:PayPalAPI")]
		public GetAccessPermissionDetailsResponseType GetAccessPermissionDetails([System.Xml.Serialization.XmlElementAttribute(Namespace="urn:ebay:api:PayPalAPI")] GetAccessPermissionDetailsReq GetAccessPermissionDetailsReq) {
			// Sends GetAccessPermissionDetails and blocks until the reply is deserialized or an
			// exception is thrown.
			object[] results = this.Invoke("GetAccessPermissionDetails", new object[] {
						GetAccessPermissionDetailsReq});
			// Converts the single reply entry to GetAccessPermissionDetailsResponseType.
			return ((GetAccessPermissionDetailsResponseType)(results[0]));
		}
		
		/// <summary>
		/// Non-blocking variant; the request object is captured in the argument array when the call
		/// starts.
		/// </summary>
		public System.IAsyncResult BeginGetAccessPermissionDetails(GetAccessPermissionDetailsReq GetAccessPermissionDetailsReq, System.AsyncCallback callback, object asyncState) {
			return this.BeginInvoke("GetAccessPermissionDetails", new object[] {
						GetAccessPermissionDetailsReq}, callback, asyncState);
		}
		
		/// <summary>
		/// Waits for and returns the GetAccessPermissionDetails reply begun earlier.
		/// </summary>
		public GetAccessPermissionDetailsResponseType EndGetAccessPermissionDetails(System.IAsyncResult asyncResult) {
			object[] results = this.EndInvoke(asyncResult);
			return ((GetAccessPermissionDetailsResponseType)(results[0]));
		}
		
		/// <summary>
		/// Bare document/literal mapping with the response element GetIncentiveEvaluationResponse.
		/// </summary>
		[System.Web.Services.Protocols.SoapHeaderAttribute("RequesterCredentials", Direction=System.Web.Services.Protocols.SoapHeaderDirection.InOut)]
		[System.Web.Services.Protocols.SoapDocumentMethodAttribute("", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Bare)]
		[return: System.Xml.Serialization.XmlElementAttribute("GetIncentiveEvaluationResponse", Namespace="urn:ebay:api:PayPalAPI")]
		public GetIncentiveEvaluationResponseType GetIncentiveEvaluation([System.Xml.Serialization.XmlElementAttribute(Namespace="urn:ebay:api:PayPalAPI")] GetIncentiveEvaluationReq GetIncentiveEvaluationReq) {
			// Blocking GetIncentiveEvaluation call on the current Url.
			object[] results = this.Invoke("GetIncentiveEvaluation", new object[] {
						GetIncentiveEvaluationReq});
			// Index 0 carries the only value the bare reply produces.
			return ((GetIncentiveEvaluationResponseType)(results[0]));
		}
		
		/// <summary>
		/// Starts GetIncentiveEvaluation asynchronously; the callback, if any, receives the same
		/// handle that is returned here.
		/// </summary>
		public System.IAsyncResult BeginGetIncentiveEvaluation(GetIncentiveEvaluationReq GetIncentiveEvaluationReq, System.AsyncCallback callback, object asyncState) {
			return this.BeginInvoke("GetIncentiveEvaluation", new object[] {
						GetIncentiveEvaluationReq}, callback, asyncState);
		}
		
		/// <summary>
		/// Finishes GetIncentiveEvaluation; any failure from the background request is thrown from
		/// this call.
		/// </summary>
		public GetIncentiveEvaluationResponseType EndGetIncentiveEvaluation(System.IAsyncResult asyncResult) {
			object[] results = this.EndInvoke(asyncResult);
			return ((GetIncentiveEvaluationResponseType)(results[0]));
		}
		
		/// <summary>
		/// The reply is read from SetExpressCheckoutResponse, and the credentials header flows both
		/// ways.
		/// </summary>
		[System.Web.Services.Protocols.SoapHeaderAttribute("RequesterCredentials", Direction=System.Web.Services.Protocols.SoapHeaderDirection.InOut)]
		[System.Web.Services.Protocols.SoapDocumentMethodAttribute("", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Bare)]
		[return: System.Xml.Serialization.XmlElementAttribute("SetExpressCheckoutResponse", Namespace="urn:ebay:api:PayPalAPI")]
		public SetExpressCheckoutResponseType SetExpressCheckout([System.Xml.Serialization.XmlElementAttribute(Namespace="urn:ebay:api:PayPalAPI")] SetExpressCheckoutReq SetExpressCheckoutReq) {
			// Blocking SetExpressCheckout call; the request object is the only element in the SOAP
			// body.
			object[] results = this.Invoke("SetExpressCheckout", new object[] {
						SetExpressCheckoutReq});
			// The deserialized SetExpressCheckoutResponse element, taken from index 0.
			return ((SetExpressCheckoutResponseType)(results[0]));
		}
		
		/// <summary>
		/// Asynchronous SetExpressCheckout; pair it with EndSetExpressCheckout on the same proxy
		/// instance.
		/// </summary>
		public System.IAsyncResult BeginSetExpressCheckout(SetExpressCheckoutReq SetExpressCheckoutReq, System.AsyncCallback callback, object asyncState) {
			return this.BeginInvoke("SetExpressCheckout", new object[] {
						SetExpressCheckoutReq}, callback, asyncState);
		}
		
		/// <summary>
		/// Returns the SetExpressCheckout reply, blocking first if it has not arrived.
		/// </summary>
		public SetExpressCheckoutResponseType EndSetExpressCheckout(System.IAsyncResult asyncResult) {
			object[] results = this.EndInvoke(asyncResult);
			return ((SetExpressCheckoutResponseType)(results[0]));
		}
		
		/// <summary>
		/// Maps GetExpressCheckoutDetails with the shared header, an empty SOAPAction, and a bare
		/// literal body.
		/// </summary>
		[System.Web.Services.Protocols.SoapHeaderAttribute("RequesterCredentials", Direction=System.Web.Services.Protocols.SoapHeaderDirection.InOut)]
		[System.Web.Services.Protocols.SoapDocumentMethodAttribute("", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Bare)]
		[return: System.Xml.Serialization.XmlElementAttribute("GetExpressCheckoutDetailsResponse", Namespace="urn:ebay:api:PayPalAPI")]
		public GetExpressCheckoutDetailsResponseType GetExpressCheckoutDetails([System.Xml.Serialization.XmlElementAttribute(Namespace="urn:ebay:api:PayPalAPI")] GetExpressCheckoutDetailsReq GetExpressCheckoutDetailsReq) {
			// Sends GetExpressCheckoutDetails synchronously.
			object[] results = this.Invoke("GetExpressCheckoutDetails", new object[] {
						GetExpressCheckoutDetailsReq});
			// Cast of reply entry 0 to GetExpressCheckoutDetailsResponseType.
			return ((GetExpressCheckoutDetailsResponseType)(results[0]));
		}
		
		/// <summary>
		/// Starts GetExpressCheckoutDetails in the background.
		/// </summary>
		public System.IAsyncResult BeginGetExpressCheckoutDetails(GetExpressCheckoutDetailsReq GetExpressCheckoutDetailsReq, System.AsyncCallback callback, object asyncState) {
			return this.BeginInvoke("GetExpressCheckoutDetails", new object[] {
						GetExpressCheckoutDetailsReq}, callback, asyncState);
		}
		
		/// <summary>
		/// Completes GetExpressCheckoutDetails and surfaces its result or its exception.
		/// </summary>
		public GetExpressCheckoutDetailsResponseType EndGetExpressCheckoutDetails(System.IAsyncResult asyncResult) {
			object[] results = this.EndInvoke(asyncResult);
			return ((GetExpressCheckoutDetailsResponseType)(results[0]));
		}
		
		/// <summary>
		/// The reply element expected is DoDirectPaymentResponse. Attribute order here differs from
		/// neighbouring methods without any effect.
		/// </summary>
		[System.Web.Services.Protocols.SoapDocumentMethodAttribute("", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Bare)]
		[System.Web.Services.Protocols.SoapHeaderAttribute("RequesterCredentials", Direction=System.Web.Services.Protocols.SoapHeaderDirection.InOut)]
		[return: System.Xml.Serialization.XmlElementAttribute("DoDirectPaymentResponse", Namespace="urn:ebay:api:PayPalAPI")]
		public DoDirectPaymentResponseType DoDirectPayment([System.Xml.Serialization.XmlElementAttribute(Namespace="urn:ebay:api:PayPalAPI")] DoDirectPaymentReq DoDirectPaymentReq) {
			// Blocking DoDirectPayment call; the method-name string selects this method's
			// serialization metadata.
			object[] results = this.Invoke("DoDirectPayment", new object[] {
						DoDirectPaymentReq});
			// Reply entry 0 as DoDirectPaymentResponseType.
			return ((DoDirectPaymentResponseType)(results[0]));
		}
		
		/// <summary>
		/// Non-blocking DoDirectPayment; the returned handle is the key for the matching End call.
		/// </summary>
		public System.IAsyncResult BeginDoDirectPayment(DoDirectPaymentReq DoDirectPaymentReq, System.AsyncCallback callback, object asyncState) {
			return this.BeginInvoke("DoDirectPayment", new object[] {
						DoDirectPaymentReq}, callback, asyncState);
		}
		
		/// <summary>
		/// Finishes DoDirectPayment and returns the deserialized response.
		/// </summary>
		public DoDirectPaymentResponseType EndDoDirectPayment(System.IAsyncResult asyncResult) {
			object[] results = this.EndInvoke(asyncResult);
			return ((DoDirectPaymentResponseType)(results[0]));
		}
		
		/// <summary>
		/// Binds ManagePendingTransactionStatus with the shared credentials header. The reply
		/// element is ManagePendingTransactionStatusResponse.
		/// </summary>
		[System.Web.Services.Protocols.SoapDocumentMethodAttribute("", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Bare)]
		[System.Web.Services.Protocols.SoapHeaderAttribute("RequesterCredentials", Direction=System.Web.Services.Protocols.SoapHeaderDirection.InOut)]
		[return: System.Xml.Serialization.XmlElementAttribute("ManagePendingTransactionStatusResponse", Namespace="urn:ebay:api:PayPalAPI")]
		public ManagePendingTransactionStatusResponseType ManagePendingTransactionStatus([System.Xml.Serialization.XmlElementAttribute(Namespace="urn:ebay:api:PayPalAPI")] ManagePendingTransactionStatusReq ManagePendingTransactionStatusReq) {
			// Synchronous ManagePendingTransactionStatus exchange.
			object[] results = this.Invoke("ManagePendingTransactionStatus", new object[] {
						ManagePendingTransactionStatusReq});
			// Extracts the response object from index 0.
			return ((ManagePendingTransactionStatusResponseType)(results[0]));
		}
		
		/// <summary>
		/// Begins ManagePendingTransactionStatus without blocking the caller's thread.
		/// </summary>
		public System.IAsyncResult BeginManagePendingTransactionStatus(ManagePendingTransactionStatusReq ManagePendingTransactionStatusReq, System.AsyncCallback callback, object asyncState) {
			return this.BeginInvoke("ManagePendingTransactionStatus", new object[] {
						ManagePendingTransactionStatusReq}, callback, asyncState);
		}
		
		/// <summary>
		/// Ends ManagePendingTransactionStatus; call it once per Begin.
		/// </summary>
		public ManagePendingTransactionStatusResponseType EndManagePendingTransactionStatus(System.IAsyncResult asyncResult) {
			object[] results = this.EndInvoke(asyncResult);
			return ((ManagePendingTransactionStatusResponseType)(results[0]));
		}
		
		/// <summary>
		/// The reply element is DoCaptureResponse. The request is written as a bare DoCaptureReq
		/// element.
		/// </summary>
		[System.Web.Services.Protocols.SoapDocumentMethodAttribute("", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Bare)]
		[System.Web.Services.Protocols.SoapHeaderAttribute("RequesterCredentials", Direction=System.Web.Services.Protocols.SoapHeaderDirection.InOut)]
		[return: System.Xml.Serialization.XmlElementAttribute("DoCaptureResponse", Namespace="urn:ebay:api:PayPalAPI")]
		public DoCaptureResponseType DoCapture([System.Xml.Serialization.XmlElementAttribute(Namespace="urn:ebay:api:PayPalAPI")] DoCaptureReq DoCaptureReq) {
			// Blocking DoCapture call.
			object[] results = this.Invoke("DoCapture", new object[] {
						DoCaptureReq});
			// Index 0 of the reply, cast to DoCaptureResponseType.
			return ((DoCaptureResponseType)(results[0]));
		}
		
		/// <summary>
		/// Asynchronous start of DoCapture.
		/// </summary>
		public System.IAsyncResult BeginDoCapture(DoCaptureReq DoCaptureReq, System.AsyncCallback callback, object asyncState) {
			return this.BeginInvoke("DoCapture", new object[] {
						DoCaptureReq}, callback, asyncState);
		}
		
		/// <summary>
		/// Returns the DoCapture result, or throws the error the request met.
		/// </summary>
		public DoCaptureResponseType EndDoCapture(System.IAsyncResult asyncResult) {
			object[] results = this.EndInvoke(asyncResult);
			return ((DoCaptureResponseType)(results[0]));
		}
		
		/// <summary>
		/// Same literal, bare, empty-action mapping; the reply element is
		/// DoReauthorizationResponse.
		/// </summary>
		[System.Web.Services.Protocols.SoapDocumentMethodAttribute("", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Bare)]
		[System.Web.Services.Protocols.SoapHeaderAttribute("RequesterCredentials", Direction=System.Web.Services.Protocols.SoapHeaderDirection.InOut)]
		[return: System.Xml.Serialization.XmlElementAttribute("DoReauthorizationResponse", Namespace="urn:ebay:api:PayPalAPI")]
		public DoReauthorizationResponseType DoReauthorization([System.Xml.Serialization.XmlElementAttribute(Namespace="urn:ebay:api:PayPalAPI")] DoReauthorizationReq DoReauthorizationReq) {
			// Sends DoReauthorization and waits for the reply.
			object[] results = this.Invoke("DoReauthorization", new object[] {
						DoReauthorizationReq});
			// Unwraps the DoReauthorization reply from index 0.
			return ((DoReauthorizationResponseType)(results[0]));
		}
		
		/// <summary>
		/// Starts DoReauthorization in the background with the caller's callback and state.
		/// </summary>
		public System.IAsyncResult BeginDoReauthorization(DoReauthorizationReq DoReauthorizationReq, System.AsyncCallback callback, object asyncState) {
			return this.BeginInvoke("DoReauthorization", new object[] {
						DoReauthorizationReq}, callback, asyncState);
		}
		
		/// <summary>
		/// Completes DoReauthorization using the handle from its Begin method.
		/// </summary>
		public DoReauthorizationResponseType EndDoReauthorization(System.IAsyncResult asyncResult) {
			object[] results = this.EndInvoke(asyncResult);
			return ((DoReauthorizationResponseType)(results[0]));
		}
		
		/// <summary>
		/// Header in both directions; the reply element is DoVoidResponse.
		/// </summary>
		[System.Web.Services.Protocols.SoapHeaderAttribute("RequesterCredentials", Direction=System.Web.Services.Protocols.SoapHeaderDirection.InOut)]
		[System.Web.Services.Protocols.SoapDocumentMethodAttribute("", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Bare)]
		[return: System.Xml.Serialization.XmlElementAttribute("DoVoidResponse", Namespace="urn:ebay:api:PayPalAPI")]
		public DoVoidResponseType DoVoid([System.Xml.Serialization.XmlElementAttribute(Namespace="urn:ebay:api:PayPalAPI")] DoVoidReq DoVoidReq) {
			// Blocking DoVoid call.
			object[] results = this.Invoke("DoVoid", new object[] {
						DoVoidReq});
			// Reply entry 0 as DoVoidResponseType.
			return ((DoVoidResponseType)(results[0]));
		}
		
		/// <summary>
		/// Non-blocking DoVoid.
		/// </summary>
		public System.IAsyncResult BeginDoVoid(DoVoidReq DoVoidReq, System.AsyncCallback callback, object asyncState) {
			return this.BeginInvoke("DoVoid", new object[] {
						DoVoidReq}, callback, asyncState);
		}
		
		/// <summary>
		/// Ends DoVoid and returns its response.
		/// </summary>
		public DoVoidResponseType EndDoVoid(System.IAsyncResult asyncResult) {
			object[] results = this.EndInvoke(asyncResult);
			return ((DoVoidResponseType)(results[0]));
		}
		
		/// <summary>
		/// Maps DoAuthorization; the reply is read from DoAuthorizationResponse.
		/// </summary>
		[System.Web.Services.Protocols.SoapDocumentMethodAttribute("", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Bare)]
		[System.Web.Services.Protocols.SoapHeaderAttribute("RequesterCredentials", Direction=System.Web.Services.Protocols.SoapHeaderDirection.InOut)]
		[return: System.Xml.Serialization.XmlElementAttribute("DoAuthorizationResponse", Namespace="urn:ebay:api:PayPalAPI")]
		public DoAuthorizationResponseType DoAuthorization([System.Xml.Serialization.XmlElementAttribute(Namespace="urn:ebay:api:PayPalAPI")] DoAuthorizationReq DoAuthorizationReq) {
			// Synchronous DoAuthorization exchange against the current Url.
			object[] results = this.Invoke("DoAuthorization", new object[] {
						DoAuthorizationReq});
			// Cast of the single reply value.
			return ((DoAuthorizationResponseType)(results[0]));
		}
		
		/// <summary>
		/// Asynchronous DoAuthorization start.
		/// </summary>
		public System.IAsyncResult BeginDoAuthorization(DoAuthorizationReq DoAuthorizationReq, System.AsyncCallback callback, object asyncState) {
			return this.BeginInvoke("DoAuthorization", new object[] {
						DoAuthorizationReq}, callback, asyncState);
		}
		
		/// <summary>
		/// Finishes DoAuthorization and rethrows any failure.
		/// </summary>
		public DoAuthorizationResponseType EndDoAuthorization(System.IAsyncResult asyncResult) {
			object[] results = this.EndInvoke(asyncResult);
			return ((DoAuthorizationResponseType)(results[0]));
		}
		
		/// <summary>
		/// The reply element is SetCustomerBillingAgreementResponse. The credentials header is
		/// attached InOut.
		/// </summary>
		[System.Web.Services.Protocols.SoapDocumentMethodAttribute("", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Bare)]
		[System.Web.Services.Protocols.SoapHeaderAttribute("RequesterCredentials", Direction=System.Web.Services.Protocols.SoapHeaderDirection.InOut)]
		[return: System.Xml.Serialization.XmlElementAttribute("SetCustomerBillingAgreementResponse", Namespace="urn:ebay:api:PayPalAPI")]
		public SetCustomerBillingAgreementResponseType SetCustomerBillingAgreement([System.Xml.Serialization.XmlElementAttribute(Namespace="urn:ebay:api:PayPalAPI")] SetCustomerBillingAgreementReq SetCustomerBillingAgreementReq) {
			// Blocking SetCustomerBillingAgreement call.
			object[] results = this.Invoke("SetCustomerBillingAgreement", new object[] {
						SetCustomerBillingAgreementReq});
			// Index 0 holds the SetCustomerBillingAgreement response.
			return ((SetCustomerBillingAgreementResponseType)(results[0]));
		}
		
		/// <summary>
		/// Begins SetCustomerBillingAgreement without waiting.
		/// </summary>
		public System.IAsyncResult BeginSetCustomerBillingAgreement(SetCustomerBillingAgreementReq SetCustomerBillingAgreementReq, System.AsyncCallback callback, object asyncState) {
			return this.BeginInvoke("SetCustomerBillingAgreement", new object[] {
						SetCustomerBillingAgreementReq}, callback, asyncState);
		}
		
		/// <summary>
		/// Returns the SetCustomerBillingAgreement result after the background exchange ends.
		/// </summary>
		public SetCustomerBillingAgreementResponseType EndSetCustomerBillingAgreement(System.IAsyncResult asyncResult) {
			object[] results = this.EndInvoke(asyncResult);
			return ((SetCustomerBillingAgreementResponseType)(results[0]));
		}
		
		/// <summary>
		/// The reply element is GetBillingAgreementCustomerDetailsResponse, with the same bare
		/// literal body as every other operation.
		/// </summary>
		[System.Web.Services.Protocols.SoapHeaderAttribute("RequesterCredentials", Direction=System.Web.Services.Protocols.SoapHeaderDirection.InOut)]
		[System.Web.Services.Protocols.SoapDocumentMethodAttribute("", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Bare)]
		[return: System.Xml.Serialization.XmlElementAttribute("GetBillingAgreementCustomerDetailsResponse", Namespace="urn:ebay:api:PayPalAPI")]
		public GetBillingAgreementCustomerDetailsResponseType GetBillingAgreementCustomerDetails([System.Xml.Serialization.XmlElementAttribute(Namespace="urn:ebay:api:PayPalAPI")] GetBillingAgreementCustomerDetailsReq GetBillingAgreementCustomerDetailsReq) {
			// Sends GetBillingAgreementCustomerDetails and blocks.
			object[] results = this.Invoke("GetBillingAgreementCustomerDetails", new object[] {
						GetBillingAgreementCustomerDetailsReq});
			// Cast of reply entry 0.
			return ((GetBillingAgreementCustomerDetailsResponseType)(results[0]));
		}
		
		/// <summary>
		/// Asynchronous GetBillingAgreementCustomerDetails.
		/// </summary>
		public System.IAsyncResult BeginGetBillingAgreementCustomerDetails(GetBillingAgreementCustomerDetailsReq GetBillingAgreementCustomerDetailsReq, System.AsyncCallback callback, object asyncState) {
			return this.BeginInvoke("GetBillingAgreementCustomerDetails", new object[] {
						GetBillingAgreementCustomerDetailsReq}, callback, asyncState);
		}
		
		/// <summary>
		/// Completes GetBillingAgreementCustomerDetails.
		/// </summary>
		public GetBillingAgreementCustomerDetailsResponseType EndGetBillingAgreementCustomerDetails(System.IAsyncResult asyncResult) {
			object[] results = this.EndInvoke(asyncResult);
			return ((GetBillingAgreementCustomerDetailsResponseType)(results[0]));
		}
		
		/// <summary>
		/// Maps CreateBillingAgreement; the reply element is CreateBillingAgreementResponse.
		/// </summary>
		[System.Web.Services.Protocols.SoapDocumentMethodAttribute("", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Bare)]
		[System.Web.Services.Protocols.SoapHeaderAttribute("RequesterCredentials", Direction=System.Web.Services.Protocols.SoapHeaderDirection.InOut)]
		[return: System.Xml.Serialization.XmlElementAttribute("CreateBillingAgreementResponse", Namespace="urn:ebay:api:PayPalAPI")]
		public CreateBillingAgreementResponseType CreateBillingAgreement([System.Xml.Serialization.XmlElementAttribute(Namespace="urn:ebay:api:PayPalAPI")] CreateBillingAgreementReq CreateBillingAgreementReq) {
			// Blocking CreateBillingAgreement call.
			object[] results = this.Invoke("CreateBillingAgreement", new object[] {
						CreateBillingAgreementReq});
			// The deserialized reply from index 0.
			return ((CreateBillingAgreementResponseType)(results[0]));
		}
		
		/// <summary>
		/// Starts CreateBillingAgreement in the background.
		/// </summary>
		public System.IAsyncResult BeginCreateBillingAgreement(CreateBillingAgreementReq CreateBillingAgreementReq, System.AsyncCallback callback, object asyncState) {
			return this.BeginInvoke("CreateBillingAgreement", new object[] {
						CreateBillingAgreementReq}, callback, asyncState);
		}
		
		/// <summary>
		/// Ends CreateBillingAgreement and returns its response.
		/// </summary>
		public CreateBillingAgreementResponseType EndCreateBillingAgreement(System.IAsyncResult asyncResult) {
			object[] results = this.EndInvoke(asyncResult);
			return ((CreateBillingAgreementResponseType)(results[0]));
		}
		
		/// <summary>
		/// The reply element is DoReferenceTransactionResponse, and the shared header travels both
		/// ways.
		/// </summary>
		[System.Web.Services.Protocols.SoapHeaderAttribute("RequesterCredentials", Direction=System.Web.Services.Protocols.SoapHeaderDirection.InOut)]
		[System.Web.Services.Protocols.SoapDocumentMethodAttribute("", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Bare)]
		[return: System.Xml.Serialization.XmlElementAttribute("DoReferenceTransactionResponse", Namespace="urn:ebay:api:PayPalAPI")]
		public DoReferenceTransactionResponseType DoReferenceTransaction([System.Xml.Serialization.XmlElementAttribute(Namespace="urn:ebay:api:PayPalAPI")] DoReferenceTransactionReq DoReferenceTransactionReq) {
			// Synchronous DoReferenceTransaction call.
			object[] results = this.Invoke("DoReferenceTransaction", new object[] {
						DoReferenceTransactionReq});
			// Index 0, cast to DoReferenceTransactionResponseType.
			return ((DoReferenceTransactionResponseType)(results[0]));
		}
		
		/// <summary>
		/// Non-blocking DoReferenceTransaction.
		/// </summary>
		public System.IAsyncResult BeginDoReferenceTransaction(DoReferenceTransactionReq DoReferenceTransactionReq, System.AsyncCallback callback, object asyncState) {
			return this.BeginInvoke("DoReferenceTransaction", new object[] {
						DoReferenceTransactionReq}, callback, asyncState);
		}
		
		/// <summary>
		/// Completes DoReferenceTransaction with the handle from its Begin method.
		/// </summary>
		public DoReferenceTransactionResponseType EndDoReferenceTransaction(System.IAsyncResult asyncResult) {
			object[] results = this.EndInvoke(asyncResult);
			return ((DoReferenceTransactionResponseType)(results[0]));
		}
		
		/// <summary>
		/// Maps DoNonReferencedCredit; the reply element is DoNonReferencedCreditResponse.
		/// </summary>
		[System.Web.Services.Protocols.SoapHeaderAttribute("RequesterCredentials", Direction=System.Web.Services.Protocols.SoapHeaderDirection.InOut)]
		[System.Web.Services.Protocols.SoapDocumentMethodAttribute("", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Bare)]
		[return: System.Xml.Serialization.XmlElementAttribute("DoNonReferencedCreditResponse", Namespace="urn:ebay:api:PayPalAPI")]
		public DoNonReferencedCreditResponseType DoNonReferencedCredit([System.Xml.Serialization.XmlElementAttribute(Namespace="urn:ebay:api:PayPalAPI")] DoNonReferencedCreditReq DoNonReferencedCreditReq) {
			// Blocking DoNonReferencedCredit call.
			object[] results = this.Invoke("DoNonReferencedCredit", new object[] {
						DoNonReferencedCreditReq});
			// Unwraps the single reply entry.
			return ((DoNonReferencedCreditResponseType)(results[0]));
		}
		
		/// <summary>
		/// Asynchronous DoNonReferencedCredit start.
		/// </summary>
		public System.IAsyncResult BeginDoNonReferencedCredit(DoNonReferencedCreditReq DoNonReferencedCreditReq, System.AsyncCallback callback, object asyncState) {
			return this.BeginInvoke("DoNonReferencedCredit", new object[] {
						DoNonReferencedCreditReq}, callback, asyncState);
		}
		
		/// <summary>
		/// Returns the DoNonReferencedCredit result or rethrows its failure.
		/// </summary>
		public DoNonReferencedCreditResponseType EndDoNonReferencedCredit(System.IAsyncResult asyncResult) {
			object[] results = this.EndInvoke(asyncResult);
			return ((DoNonReferencedCreditResponseType)(results[0]));
		}
		
		/// <summary>
		/// The reply element is DoUATPAuthorizationResponse, with the usual header and body
		/// mapping.
		/// </summary>
		[System.Web.Services.Protocols.SoapHeaderAttribute("RequesterCredentials", Direction=System.Web.Services.Protocols.SoapHeaderDirection.InOut)]
		[System.Web.Services.Protocols.SoapDocumentMethodAttribute("", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Bare)]
		[return: System.Xml.Serialization.XmlElementAttribute("DoUATPAuthorizationResponse", Namespace="urn:ebay:api:PayPalAPI")]
		public DoUATPAuthorizationResponseType DoUATPAuthorization([System.Xml.Serialization.XmlElementAttribute(Namespace="urn:ebay:api:PayPalAPI")] DoUATPAuthorizationReq DoUATPAuthorizationReq) {
			// Sends DoUATPAuthorization synchronously.
			object[] results = this.Invoke("DoUATPAuthorization", new object[] {
						DoUATPAuthorizationReq});
			// Reply entry 0 as DoUATPAuthorizationResponseType.
			return ((DoUATPAuthorizationResponseType)(results[0]));
		}
		
		/// <summary>
		/// Begins DoUATPAuthorization without blocking.
		/// </summary>
		public System.IAsyncResult BeginDoUATPAuthorization(DoUATPAuthorizationReq DoUATPAuthorizationReq, System.AsyncCallback callback, object asyncState) {
			return this.BeginInvoke("DoUATPAuthorization", new object[] {
						DoUATPAuthorizationReq}, callback, asyncState);
		}
		
		/// <summary>
		/// Ends DoUATPAuthorization.
		/// </summary>
		public DoUATPAuthorizationResponseType EndDoUATPAuthorization(System.IAsyncResult asyncResult) {
			object[] results = this.EndInvoke(asyncResult);
			return ((DoUATPAuthorizationResponseType)(results[0]));
		}
		
		/// <summary>
		/// Maps CreateRecurringPaymentsProfile; the reply element is
		/// CreateRecurringPaymentsProfileResponse.
		/// </summary>
		[System.Web.Services.Protocols.SoapDocumentMethodAttribute("", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Bare)]
		[System.Web.Services.Protocols.SoapHeaderAttribute("RequesterCredentials", Direction=System.Web.Services.Protocols.SoapHeaderDirection.InOut)]
		[return: System.Xml.Serialization.XmlElementAttribute("CreateRecurringPaymentsProfileResponse", Namespace="urn:ebay:api:PayPalAPI")]
		public CreateRecurringPaymentsProfileResponseType CreateRecurringPaymentsProfile([System.Xml.Serialization.XmlElementAttribute(Namespace="urn:ebay:api:PayPalAPI")] CreateRecurringPaymentsProfileReq CreateRecurringPaymentsProfileReq) {
			// Blocking CreateRecurringPaymentsProfile call.
			object[] results = this.Invoke("CreateRecurringPaymentsProfile", new object[] {
						CreateRecurringPaymentsProfileReq});
			// The only reply value, taken from index 0.
			return ((CreateRecurringPaymentsProfileResponseType)(results[0]));
		}
		
		/// <summary>
		/// Asynchronous CreateRecurringPaymentsProfile.
		/// </summary>
		public System.IAsyncResult BeginCreateRecurringPaymentsProfile(CreateRecurringPaymentsProfileReq CreateRecurringPaymentsProfileReq, System.AsyncCallback callback, object asyncState) {
			return this.BeginInvoke("CreateRecurringPaymentsProfile", new object[] {
						CreateRecurringPaymentsProfileReq}, callback, asyncState);
		}
		
		/// <summary>
		/// Completes CreateRecurringPaymentsProfile and returns its response.
		/// </summary>
		public CreateRecurringPaymentsProfileResponseType EndCreateRecurringPaymentsProfile(System.IAsyncResult asyncResult) {
			object[] results = this.EndInvoke(asyncResult);
			return ((CreateRecurringPaymentsProfileResponseType)(results[0]));
		}
		
		/// <summary>
		/// The reply element is GetRecurringPaymentsProfileDetailsResponse. The credentials header
		/// is attached InOut.
		/// </summary>
		[System.Web.Services.Protocols.SoapDocumentMethodAttribute("", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Bare)]
		[System.Web.Services.Protocols.SoapHeaderAttribute("RequesterCredentials", Direction=System.Web.Services.Protocols.SoapHeaderDirection.InOut)]
		[return: System.Xml.Serialization.XmlElementAttribute("GetRecurringPaymentsProfileDetailsResponse", Namespace="urn:ebay:api:PayPalAPI")]
		public GetRecurringPaymentsProfileDetailsResponseType GetRecurringPaymentsProfileDetails([System.Xml.Serialization.XmlElementAttribute(Namespace="urn:ebay:api:PayPalAPI")] GetRecurringPaymentsProfileDetailsReq GetRecurringPaymentsProfileDetailsReq) {
			// Synchronous GetRecurringPaymentsProfileDetails exchange.
			object[] results = this.Invoke("GetRecurringPaymentsProfileDetails", new object[] {
						GetRecurringPaymentsProfileDetailsReq});
			// Cast of reply entry 0.
			return ((GetRecurringPaymentsProfileDetailsResponseType)(results[0]));
		}
		
		/// <summary>
		/// Starts GetRecurringPaymentsProfileDetails in the background.
		/// </summary>
		public System.IAsyncResult BeginGetRecurringPaymentsProfileDetails(GetRecurringPaymentsProfileDetailsReq GetRecurringPaymentsProfileDetailsReq, System.AsyncCallback callback, object asyncState) {
			return this.BeginInvoke("GetRecurringPaymentsProfileDetails", new object[] {
						GetRecurringPaymentsProfileDetailsReq}, callback, asyncState);
		}
		
		/// <summary>
		/// Ends GetRecurringPaymentsProfileDetails.
		/// </summary>
		public GetRecurringPaymentsProfileDetailsResponseType EndGetRecurringPaymentsProfileDetails(System.IAsyncResult asyncResult) {
			object[] results = this.EndInvoke(asyncResult);
			return ((GetRecurringPaymentsProfileDetailsResponseType)(results[0]));
		}
		
		/// <summary>
		/// Maps ManageRecurringPaymentsProfileStatus; the reply element is
		/// ManageRecurringPaymentsProfileStatusResponse.
		/// </summary>
		[System.Web.Services.Protocols.SoapHeaderAttribute("RequesterCredentials", Direction=System.Web.Services.Protocols.SoapHeaderDirection.InOut)]
		[System.Web.Services.Protocols.SoapDocumentMethodAttribute("", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Bare)]
		[return: System.Xml.Serialization.XmlElementAttribute("ManageRecurringPaymentsProfileStatusResponse", Namespace="urn:ebay:api:PayPalAPI")]
		public ManageRecurringPaymentsProfileStatusResponseType ManageRecurringPaymentsProfileStatus([System.Xml.Serialization.XmlElementAttribute(Namespace="urn:ebay:api:PayPalAPI")] ManageRecurringPaymentsProfileStatusReq ManageRecurringPaymentsProfileStatusReq) {
			// Blocking ManageRecurringPaymentsProfileStatus call.
			object[] results = this.Invoke("ManageRecurringPaymentsProfileStatus", new object[] {
						ManageRecurringPaymentsProfileStatusReq});
			// Index 0 of the reply, cast to its response type.
			return ((ManageRecurringPaymentsProfileStatusResponseType)(results[0]));
		}
		
		/// <summary>
		/// Non-blocking ManageRecurringPaymentsProfileStatus.
		/// </summary>
		public System.IAsyncResult BeginManageRecurringPaymentsProfileStatus(ManageRecurringPaymentsProfileStatusReq ManageRecurringPaymentsProfileStatusReq, System.AsyncCallback callback, object asyncState) {
			return this.BeginInvoke("ManageRecurringPaymentsProfileStatus", new object[] {
						ManageRecurringPaymentsProfileStatusReq}, callback, asyncState);
		}
		
		/// <summary>
		/// Completes ManageRecurringPaymentsProfileStatus.
		/// </summary>
		public ManageRecurringPaymentsProfileStatusResponseType EndManageRecurringPaymentsProfileStatus(System.IAsyncResult asyncResult) {
			object[] results = this.EndInvoke(asyncResult);
			return ((ManageRecurringPaymentsProfileStatusResponseType)(results[0]));
		}
		
		/// <summary>
		/// The reply element is BillOutstandingAmountResponse, with the shared InOut header.
		/// </summary>
		[System.Web.Services.Protocols.SoapHeaderAttribute("RequesterCredentials", Direction=System.Web.Services.Protocols.SoapHeaderDirection.InOut)]
		[System.Web.Services.Protocols.SoapDocumentMethodAttribute("", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Bare)]
		[return: System.Xml.Serialization.XmlElementAttribute("BillOutstandingAmountResponse", Namespace="urn:ebay:api:PayPalAPI")]
		public BillOutstandingAmountResponseType BillOutstandingAmount([System.Xml.Serialization.XmlElementAttribute(Namespace="urn:ebay:api:PayPalAPI")] BillOutstandingAmountReq BillOutstandingAmountReq) {
			// Sends BillOutstandingAmount and waits.
			object[] results = this.Invoke("BillOutstandingAmount", new object[] {
						BillOutstandingAmountReq});
			// Unwraps the BillOutstandingAmount reply.
			return ((BillOutstandingAmountResponseType)(results[0]));
		}
		
		/// <summary>
		/// Asynchronous BillOutstandingAmount start.
		/// </summary>
		public System.IAsyncResult BeginBillOutstandingAmount(BillOutstandingAmountReq BillOutstandingAmountReq, System.AsyncCallback callback, object asyncState) {
			return this.BeginInvoke("BillOutstandingAmount", new object[] {
						BillOutstandingAmountReq}, callback, asyncState);
		}
		
		/// <summary>
		/// Ends BillOutstandingAmount and returns its response.
		/// </summary>
		public BillOutstandingAmountResponseType EndBillOutstandingAmount(System.IAsyncResult asyncResult) {
			object[] results = this.EndInvoke(asyncResult);
			return ((BillOutstandingAmountResponseType)(results[0]));
		}
		
		/// <summary>
		/// Maps UpdateRecurringPaymentsProfile; the reply element is
		/// UpdateRecurringPaymentsProfileResponse.
		/// </summary>
		[System.Web.Services.Protocols.SoapHeaderAttribute("RequesterCredentials", Direction=System.Web.Services.Protocols.SoapHeaderDirection.InOut)]
		[System.Web.Services.Protocols.SoapDocumentMethodAttribute("", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Bare)]
		[return: System.Xml.Serialization.XmlElementAttribute("UpdateRecurringPaymentsProfileResponse", Namespace="urn:ebay:api:PayPalAPI")]
		public UpdateRecurringPaymentsProfileResponseType UpdateRecurringPaymentsProfile([System.Xml.Serialization.XmlElementAttribute(Namespace="urn:ebay:api:PayPalAPI")] UpdateRecurringPaymentsProfileReq UpdateRecurringPaymentsProfileReq) {
			// Blocking UpdateRecurringPaymentsProfile call.
			object[] results = this.Invoke("UpdateRecurringPaymentsProfile", new object[] {
						UpdateRecurringPaymentsProfileReq});
			// Reply entry 0 as UpdateRecurringPaymentsProfileResponseType.
			return ((UpdateRecurringPaymentsProfileResponseType)(results[0]));
		}
		
		/// <summary>
		/// Begins UpdateRecurringPaymentsProfile without blocking.
		/// </summary>
		public System.IAsyncResult BeginUpdateRecurringPaymentsProfile(UpdateRecurringPaymentsProfileReq UpdateRecurringPaymentsProfileReq, System.AsyncCallback callback, object asyncState) {
			return this.BeginInvoke("UpdateRecurringPaymentsProfile", new object[] {
						UpdateRecurringPaymentsProfileReq}, callback, asyncState);
		}
		
		/// <summary>
		/// Completes UpdateRecurringPaymentsProfile.
		/// </summary>
		public UpdateRecurringPaymentsProfileResponseType EndUpdateRecurringPaymentsProfile(System.IAsyncResult asyncResult) {
			object[] results = this.EndInvoke(asyncResult);
			return ((UpdateRecurringPaymentsProfileResponseType)(results[0]));
		}
		
		/// <summary>
		/// Maps the last operation, ReverseTransaction, the same way as the rest; the reply element
		/// is ReverseTransactionResponse.
		/// </summary>
		[System.Web.Services.Protocols.SoapHeaderAttribute("RequesterCredentials", Direction=System.Web.Services.Protocols.SoapHeaderDirection.InOut)]
		[System.Web.Services.Protocols.SoapDocumentMethodAttribute("", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Bare)]
		[return: System.Xml.Serialization.XmlElementAttribute("ReverseTransactionResponse", Namespace="urn:ebay:api:PayPalAPI")]
		public ReverseTransactionResponseType ReverseTransaction([System.Xml.Serialization.XmlElementAttribute(Namespace="urn:ebay:api:PayPalAPI")] ReverseTransactionReq ReverseTransactionReq) {
			// Blocking ReverseTransaction call; faults and transport errors propagate to the
			// caller.
			object[] results = this.Invoke("ReverseTransaction", new object[] {
						ReverseTransactionReq});
			// The deserialized ReverseTransaction reply from index 0.
			return ((ReverseTransactionResponseType)(results[0]));
		}
		
		/// <summary>
		/// Asynchronous ReverseTransaction start.
		/// </summary>
		public System.IAsyncResult BeginReverseTransaction(ReverseTransactionReq ReverseTransactionReq, System.AsyncCallback callback, object asyncState) {
			return this.BeginInvoke("ReverseTransaction", new object[] {
						ReverseTransactionReq}, callback, asyncState);
		}
		
		/// <summary>
		/// Ends ReverseTransaction; the handle must come from BeginReverseTransaction on this
		/// instance.
		/// </summary>
		public ReverseTransactionResponseType EndReverseTransaction(System.IAsyncResult asyncResult) {
			object[] results = this.EndInvoke(asyncResult);
			return ((ReverseTransactionResponseType)(results[0]));
		}
	}
}
