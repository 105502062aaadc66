/*
 * Provides a typed SOAP client for the operations of the urn:ebay:api:PayPalAPI binding, built on
 * the framework's SoapHttpClientProtocol. Each operation has three methods. A blocking method
 * hands its single request object to Invoke and casts the first result. A Begin/End pair does the
 * same through BeginInvoke and EndInvoke. Every call puts the RequesterCredentials field into a
 * SOAP header on the way out and stores the header that comes back in that same field, so that
 * field and Url are per-instance state that all calls share. Callers set Url (the sandbox by
 * default) and RequesterCredentials before calling, and an End method only completes a call
 * started by the matching Begin method.
 */
namespace com.paypal.soap.api {
	/// <summary>
	/// The debugger steps over this class's members, and the binding attribute ties the class to
	/// PayPalAPISoapBinding in the urn:ebay:api:PayPalAPI namespace. The two XmlInclude entries
	/// make AbstractRequestType and AbstractResponseType known to the XmlSerializer that the base
	/// class builds from the request and response types.
	/// </summary>
	[System.Diagnostics.DebuggerStepThroughAttribute()]
	[System.ComponentModel.DesignerCategoryAttribute("code")]
	[System.Web.Services.WebServiceBindingAttribute(Name="PayPalAPISoapBinding", Namespace="urn:ebay:api:PayPalAPI")]
	[System.Xml.Serialization.XmlIncludeAttribute(typeof(AbstractResponseType))]
	[System.Xml.Serialization.XmlIncludeAttribute(typeof(AbstractRequestType))]
	public class PayPalAPISoapBinding : System.Web.Services.Protocols.SoapHttpClientProtocol {
		/// <summary>
		/// Every operation below names this field in a SoapHeader attribute with direction InOut.
		/// The framework reads it when writing each request and replaces it with the header
		/// deserialized from the response, so after a call it can hold a different object than the
		/// caller set. The attributes find the field by its name string, so renaming it means
		/// changing every attribute too.
		/// </summary>
		public CustomSecurityHeaderType RequesterCredentials;
		/// <summary>
		/// Nothing here sets credentials, so RequesterCredentials starts as null until the caller
		/// assigns it. The base class reads the Url property when each request is sent, so a caller
		/// can assign another endpoint at any time and the next call uses it.
		/// </summary>
		public PayPalAPISoapBinding() {
			this.Url = "https://api.sandbox.paypal.com/2.0/";
		}
		/// <summary>
		/// An empty SOAPAction is sent. Literal use with the Bare style makes the request object
		/// itself the body element, with no wrapper named after the method. Because the parameter's
		/// XmlElement gives only a namespace, the element takes the parameter name,
		/// RefundTransactionReq, and renaming the parameter changes the XML that is sent. The
		/// return attribute names the element read back, RefundTransactionResponse.
		/// </summary>
		[System.Web.Services.Protocols.SoapHeaderAttribute("RequesterCredentials", Direction=System.Web.Services.Protocols.SoapHeaderDirection.InOut)]
		[System.Web.Services.Protocols.SoapDocumentMethodAttribute("", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Bare)]
		[return: System.Xml.Serialization.XmlElementAttribute("RefundTransactionResponse", Namespace="urn:ebay:api:PayPalAPI")]
		public RefundTransactionResponseType RefundTransaction([System.Xml.Serialization.XmlElementAttribute(Namespace="urn:ebay:api:PayPalAPI")] RefundTransactionReq RefundTransactionReq) {
			// The string must equal this C# method's own name, because the base class finds the
			// attributes above, including the header mapping, by looking that name up in its table
			// for this class. The array holds the arguments in parameter order, here only the
			// request. A SOAP fault returned by the server is thrown from Invoke as a
			// SoapException, so nothing is returned.
			object[] results = this.Invoke("RefundTransaction", new object[] {
						RefundTransactionReq});
			// Bare style gives a single return value, the deserialized response element, so index
			// 0 is the whole result.
			return ((RefundTransactionResponseType)(results[0]));
		}
		
		/// <summary>
		/// Returns as soon as the request is started. This method has no attributes of its own:
		/// BeginInvoke looks up the metadata of the synchronous RefundTransaction under the given
		/// name, so the header and element names are the same as for the blocking call. The
		/// callback runs when the call completes, and asyncState comes back as the result's
		/// AsyncState.
		/// </summary>
		public System.IAsyncResult BeginRefundTransaction(RefundTransactionReq RefundTransactionReq, System.AsyncCallback callback, object asyncState) {
			return this.BeginInvoke("RefundTransaction", new object[] {
						RefundTransactionReq}, callback, asyncState);
		}
		
		/// <summary>
		/// EndInvoke waits if the call has not yet finished, and it rethrows here any fault or
		/// transport error from the exchange. The response header is only copied into
		/// RequesterCredentials as part of completing the call, so read that field after this
		/// returns.
		/// </summary>
		public RefundTransactionResponseType EndRefundTransaction(System.IAsyncResult asyncResult) {
			object[] results = this.EndInvoke(asyncResult);
			return ((RefundTransactionResponseType)(results[0]));
		}
		
		/// <summary>
		/// Uses the same settings as every other operation here: an empty SOAPAction,
		/// InitiateRecoupReq written as the bare body, InitiateRecoupResponse expected back, and
		/// RequesterCredentials sent and refreshed as an InOut header.
		/// </summary>
		[System.Web.Services.Protocols.SoapHeaderAttribute("RequesterCredentials", Direction=System.Web.Services.Protocols.SoapHeaderDirection.InOut)]
		[System.Web.Services.Protocols.SoapDocumentMethodAttribute("", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Bare)]
		[return: System.Xml.Serialization.XmlElementAttribute("InitiateRecoupResponse", Namespace="urn:ebay:api:PayPalAPI")]
		public InitiateRecoupResponseType InitiateRecoup([System.Xml.Serialization.XmlElementAttribute(Namespace="urn:ebay:api:PayPalAPI")] InitiateRecoupReq InitiateRecoupReq) {
			// Renaming this method while keeping the string "InitiateRecoup" would leave Invoke
			// with a name that has no matching entry in the base class's method table.
			object[] results = this.Invoke("InitiateRecoup", new object[] {
						InitiateRecoupReq});
			return ((InitiateRecoupResponseType)(results[0]));
		}
		
		/// <summary>
		/// The same string goes to BeginInvoke, so the blocking method and this method must be
		/// renamed together.
		/// </summary>
		public System.IAsyncResult BeginInitiateRecoup(InitiateRecoupReq InitiateRecoupReq, System.AsyncCallback callback, object asyncState) {
			return this.BeginInvoke("InitiateRecoup", new object[] {
						InitiateRecoupReq}, callback, asyncState);
		}
		
		/// <summary>
		/// If it receives an IAsyncResult from a different Begin method, EndInvoke returns that
		/// call's response object, and the cast below then fails with an InvalidCastException.
		/// </summary>
		public InitiateRecoupResponseType EndInitiateRecoup(System.IAsyncResult asyncResult) {
			object[] results = this.EndInvoke(asyncResult);
			return ((InitiateRecoupResponseType)(results[0]));
		}
		
		[System.Web.Services.Protocols.SoapHeaderAttribute("RequesterCredentials", Direction=System.Web.Services.Protocols.SoapHeaderDirection.InOut)]
		[System.Web.Services.Protocols.SoapDocumentMethodAttribute("", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Bare)]
		[return: System.Xml.Serialization.XmlElementAttribute("CompleteRecoupResponse", Namespace="urn:ebay:api:PayPalAPI")]
		public CompleteRecoupResponseType CompleteRecoup([System.Xml.Serialization.XmlElementAttribute(Namespace="urn:ebay:api:PayPalAPI")] CompleteRecoupReq CompleteRecoupReq) {
			// Blocks the calling thread for the whole HTTP round trip. The wait is limited by the
			// Timeout property inherited from the base class, and when the limit passes an
			// exception is thrown and no response is returned.
			object[] results = this.Invoke("CompleteRecoup", new object[] {
						CompleteRecoupReq});
			return ((CompleteRecoupResponseType)(results[0]));
		}
		
		/// <summary>
		/// Several Begin calls can be outstanding on one instance. Each completion writes its
		/// response header into the same RequesterCredentials field, so the header the field holds
		/// afterwards depends on the order in which the calls finish.
		/// </summary>
		public System.IAsyncResult BeginCompleteRecoup(CompleteRecoupReq CompleteRecoupReq, System.AsyncCallback callback, object asyncState) {
			return this.BeginInvoke("CompleteRecoup", new object[] {
						CompleteRecoupReq}, callback, asyncState);
		}
		
		/// <summary>
		/// The IAsyncResult must be the one returned by BeginCompleteRecoup on this same instance.
		/// </summary>
		public CompleteRecoupResponseType EndCompleteRecoup(System.IAsyncResult asyncResult) {
			object[] results = this.EndInvoke(asyncResult);
			return ((CompleteRecoupResponseType)(results[0]));
		}
		
		/// <summary>
		/// The element names come from the parameter name and the return attribute, not from the C#
		/// type names. The body is CancelRecoupReq and the reply element is CancelRecoupResponse,
		/// both in urn:ebay:api:PayPalAPI.
		/// </summary>
		[System.Web.Services.Protocols.SoapHeaderAttribute("RequesterCredentials", Direction=System.Web.Services.Protocols.SoapHeaderDirection.InOut)]
		[System.Web.Services.Protocols.SoapDocumentMethodAttribute("", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Bare)]
		[return: System.Xml.Serialization.XmlElementAttribute("CancelRecoupResponse", Namespace="urn:ebay:api:PayPalAPI")]
		public CancelRecoupResponseType CancelRecoup([System.Xml.Serialization.XmlElementAttribute(Namespace="urn:ebay:api:PayPalAPI")] CancelRecoupReq CancelRecoupReq) {
			object[] results = this.Invoke("CancelRecoup", new object[] {
						CancelRecoupReq});
			return ((CancelRecoupResponseType)(results[0]));
		}
		
		public System.IAsyncResult BeginCancelRecoup(CancelRecoupReq CancelRecoupReq, System.AsyncCallback callback, object asyncState) {
			// The callback may be null when the caller plans to block in EndCancelRecoup or to
			// wait on the result's AsyncWaitHandle instead.
			return this.BeginInvoke("CancelRecoup", new object[] {
						CancelRecoupReq}, callback, asyncState);
		}
		
		/// <summary>
		/// Returns only after the response has been read, whether EndInvoke had to wait or the call
		/// had already completed.
		/// </summary>
		public CancelRecoupResponseType EndCancelRecoup(System.IAsyncResult asyncResult) {
			object[] results = this.EndInvoke(asyncResult);
			return ((CancelRecoupResponseType)(results[0]));
		}
		
		/// <summary>
		/// GetTransactionDetailsReq is written as the whole body, and the
		/// GetTransactionDetailsResponse element is read back into
		/// GetTransactionDetailsResponseType.
		/// </summary>
		[System.Web.Services.Protocols.SoapHeaderAttribute("RequesterCredentials", Direction=System.Web.Services.Protocols.SoapHeaderDirection.InOut)]
		[System.Web.Services.Protocols.SoapDocumentMethodAttribute("", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Bare)]
		[return: System.Xml.Serialization.XmlElementAttribute("GetTransactionDetailsResponse", Namespace="urn:ebay:api:PayPalAPI")]
		public GetTransactionDetailsResponseType GetTransactionDetails([System.Xml.Serialization.XmlElementAttribute(Namespace="urn:ebay:api:PayPalAPI")] GetTransactionDetailsReq GetTransactionDetailsReq) {
			object[] results = this.Invoke("GetTransactionDetails", new object[] {
						GetTransactionDetailsReq});
			return ((GetTransactionDetailsResponseType)(results[0]));
		}
		
		/// <summary>
		/// The returned IAsyncResult is the only handle for collecting this call's result, so the
		/// caller keeps it and later passes it to EndGetTransactionDetails.
		/// </summary>
		public System.IAsyncResult BeginGetTransactionDetails(GetTransactionDetailsReq GetTransactionDetailsReq, System.AsyncCallback callback, object asyncState) {
			return this.BeginInvoke("GetTransactionDetails", new object[] {
						GetTransactionDetailsReq}, callback, asyncState);
		}
		
		public GetTransactionDetailsResponseType EndGetTransactionDetails(System.IAsyncResult asyncResult) {
			object[] results = this.EndInvoke(asyncResult);
			return ((GetTransactionDetailsResponseType)(results[0]));
		}
		
		/// <summary>
		/// Like the other operations, this one sends RequesterCredentials and reads it back. Set
		/// the field before calling, since the request otherwise carries whatever value an earlier
		/// response left there, or none if it was never set.
		/// </summary>
		[System.Web.Services.Protocols.SoapHeaderAttribute("RequesterCredentials", Direction=System.Web.Services.Protocols.SoapHeaderDirection.InOut)]
		[System.Web.Services.Protocols.SoapDocumentMethodAttribute("", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Bare)]
		[return: System.Xml.Serialization.XmlElementAttribute("BMCreateButtonResponse", Namespace="urn:ebay:api:PayPalAPI")]
		public BMCreateButtonResponseType BMCreateButton([System.Xml.Serialization.XmlElementAttribute(Namespace="urn:ebay:api:PayPalAPI")] BMCreateButtonReq BMCreateButtonReq) {
			// The array order must follow the parameter order of this method, which here is just
			// the one request object.
			object[] results = this.Invoke("BMCreateButton", new object[] {
						BMCreateButtonReq});
			return ((BMCreateButtonResponseType)(results[0]));
		}
		
		public System.IAsyncResult BeginBMCreateButton(BMCreateButtonReq BMCreateButtonReq, System.AsyncCallback callback, object asyncState) {
			return this.BeginInvoke("BMCreateButton", new object[] {
						BMCreateButtonReq}, callback, asyncState);
		}
		
		/// <summary>
		/// The returned object is deserialized from the BMCreateButtonResponse element, so each
		/// call yields a new instance that no other call shares.
		/// </summary>
		public BMCreateButtonResponseType EndBMCreateButton(System.IAsyncResult asyncResult) {
			object[] results = this.EndInvoke(asyncResult);
			return ((BMCreateButtonResponseType)(results[0]));
		}
		
		/// <summary>
		/// Declares the BMUpdateButton exchange: BMUpdateButtonReq goes out as the body and
		/// BMUpdateButtonResponse comes back.
		/// </summary>
		[System.Web.Services.Protocols.SoapHeaderAttribute("RequesterCredentials", Direction=System.Web.Services.Protocols.SoapHeaderDirection.InOut)]
		[System.Web.Services.Protocols.SoapDocumentMethodAttribute("", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Bare)]
		[return: System.Xml.Serialization.XmlElementAttribute("BMUpdateButtonResponse", Namespace="urn:ebay:api:PayPalAPI")]
		public BMUpdateButtonResponseType BMUpdateButton([System.Xml.Serialization.XmlElementAttribute(Namespace="urn:ebay:api:PayPalAPI")] BMUpdateButtonReq BMUpdateButtonReq) {
			// Invoke serializes the request, adds the credential header, posts to Url, and parses
			// the reply before returning.
			object[] results = this.Invoke("BMUpdateButton", new object[] {
						BMUpdateButtonReq});
			return ((BMUpdateButtonResponseType)(results[0]));
		}
		
		/// <summary>
		/// asyncState can be any value; the framework only carries it through and hands it back in
		/// the IAsyncResult for the callback to use.
		/// </summary>
		public System.IAsyncResult BeginBMUpdateButton(BMUpdateButtonReq BMUpdateButtonReq, System.AsyncCallback callback, object asyncState) {
			return this.BeginInvoke("BMUpdateButton", new object[] {
						BMUpdateButtonReq}, callback, asyncState);
		}
		
		public BMUpdateButtonResponseType EndBMUpdateButton(System.IAsyncResult asyncResult) {
			object[] results = this.EndInvoke(asyncResult);
			return ((BMUpdateButtonResponseType)(results[0]));
		}
		
		/// <summary>
		/// Both the request element BMManageButtonStatusReq and the response element
		/// BMManageButtonStatusResponse are qualified with urn:ebay:api:PayPalAPI.
		/// </summary>
		[System.Web.Services.Protocols.SoapHeaderAttribute("RequesterCredentials", Direction=System.Web.Services.Protocols.SoapHeaderDirection.InOut)]
		[System.Web.Services.Protocols.SoapDocumentMethodAttribute("", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Bare)]
		[return: System.Xml.Serialization.XmlElementAttribute("BMManageButtonStatusResponse", Namespace="urn:ebay:api:PayPalAPI")]
		public BMManageButtonStatusResponseType BMManageButtonStatus([System.Xml.Serialization.XmlElementAttribute(Namespace="urn:ebay:api:PayPalAPI")] BMManageButtonStatusReq BMManageButtonStatusReq) {
			object[] results = this.Invoke("BMManageButtonStatus", new object[] {
						BMManageButtonStatusReq});
			return ((BMManageButtonStatusResponseType)(results[0]));
		}
		
		/// <summary>
		/// Starts the BMManageButtonStatus exchange in the background. Any error in that exchange
		/// is only seen when EndBMManageButtonStatus is called.
		/// </summary>
		public System.IAsyncResult BeginBMManageButtonStatus(BMManageButtonStatusReq BMManageButtonStatusReq, System.AsyncCallback callback, object asyncState) {
			return this.BeginInvoke("BMManageButtonStatus", new object[] {
						BMManageButtonStatusReq}, callback, asyncState);
		}
		
		/// <summary>
		/// Index 0 of the array from EndInvoke holds the deserialized BMManageButtonStatusResponse
		/// element.
		/// </summary>
		public BMManageButtonStatusResponseType EndBMManageButtonStatus(System.IAsyncResult asyncResult) {
			object[] results = this.EndInvoke(asyncResult);
			return ((BMManageButtonStatusResponseType)(results[0]));
		}
		
		/// <summary>
		/// SOAPAction is an empty string here as for every operation, so the server can only tell
		/// the operations apart by the body element name, BMGetButtonDetailsReq.
		/// </summary>
		[System.Web.Services.Protocols.SoapHeaderAttribute("RequesterCredentials", Direction=System.Web.Services.Protocols.SoapHeaderDirection.InOut)]
		[System.Web.Services.Protocols.SoapDocumentMethodAttribute("", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Bare)]
		[return: System.Xml.Serialization.XmlElementAttribute("BMGetButtonDetailsResponse", Namespace="urn:ebay:api:PayPalAPI")]
		public BMGetButtonDetailsResponseType BMGetButtonDetails([System.Xml.Serialization.XmlElementAttribute(Namespace="urn:ebay:api:PayPalAPI")] BMGetButtonDetailsReq BMGetButtonDetailsReq) {
			// A fault from the server is thrown as a SoapException, so the cast below runs only
			// for a normal reply.
			object[] results = this.Invoke("BMGetButtonDetails", new object[] {
						BMGetButtonDetailsReq});
			return ((BMGetButtonDetailsResponseType)(results[0]));
		}
		
		/// <summary>
		/// Outstanding calls on this instance can be cancelled with the Abort method inherited from
		/// the base class.
		/// </summary>
		public System.IAsyncResult BeginBMGetButtonDetails(BMGetButtonDetailsReq BMGetButtonDetailsReq, System.AsyncCallback callback, object asyncState) {
			return this.BeginInvoke("BMGetButtonDetails", new object[] {
						BMGetButtonDetailsReq}, callback, asyncState);
		}
		
		public BMGetButtonDetailsResponseType EndBMGetButtonDetails(System.IAsyncResult asyncResult) {
			object[] results = this.EndInvoke(asyncResult);
			return ((BMGetButtonDetailsResponseType)(results[0]));
		}
		
		/// <summary>
		/// The reply must arrive as a BMSetInventoryResponse element, which is deserialized into
		/// BMSetInventoryResponseType.
		/// </summary>
		[System.Web.Services.Protocols.SoapHeaderAttribute("RequesterCredentials", Direction=System.Web.Services.Protocols.SoapHeaderDirection.InOut)]
		[System.Web.Services.Protocols.SoapDocumentMethodAttribute("", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Bare)]
		[return: System.Xml.Serialization.XmlElementAttribute("BMSetInventoryResponse", Namespace="urn:ebay:api:PayPalAPI")]
		public BMSetInventoryResponseType BMSetInventory([System.Xml.Serialization.XmlElementAttribute(Namespace="urn:ebay:api:PayPalAPI")] BMSetInventoryReq BMSetInventoryReq) {
			// Uses the endpoint held in Url at the moment of the call, so assigning Url between
			// calls sends later calls to another address.
			object[] results = this.Invoke("BMSetInventory", new object[] {
						BMSetInventoryReq});
			return ((BMSetInventoryResponseType)(results[0]));
		}
		
		public System.IAsyncResult BeginBMSetInventory(BMSetInventoryReq BMSetInventoryReq, System.AsyncCallback callback, object asyncState) {
			return this.BeginInvoke("BMSetInventory", new object[] {
						BMSetInventoryReq}, callback, asyncState);
		}
		
		/// <summary>
		/// Waits for the BMSetInventory exchange if it is still running, then returns its single
		/// result value.
		/// </summary>
		public BMSetInventoryResponseType EndBMSetInventory(System.IAsyncResult asyncResult) {
			object[] results = this.EndInvoke(asyncResult);
			return ((BMSetInventoryResponseType)(results[0]));
		}
		
		/// <summary>
		/// The parameter name BMGetInventoryReq is also the XML element name, so the two stay tied
		/// together.
		/// </summary>
		[System.Web.Services.Protocols.SoapHeaderAttribute("RequesterCredentials", Direction=System.Web.Services.Protocols.SoapHeaderDirection.InOut)]
		[System.Web.Services.Protocols.SoapDocumentMethodAttribute("", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Bare)]
		[return: System.Xml.Serialization.XmlElementAttribute("BMGetInventoryResponse", Namespace="urn:ebay:api:PayPalAPI")]
		public BMGetInventoryResponseType BMGetInventory([System.Xml.Serialization.XmlElementAttribute(Namespace="urn:ebay:api:PayPalAPI")] BMGetInventoryReq BMGetInventoryReq) {
			object[] results = this.Invoke("BMGetInventory", new object[] {
						BMGetInventoryReq});
			return ((BMGetInventoryResponseType)(results[0]));
		}
		
		/// <summary>
		/// Returns at once. The header values are read from RequesterCredentials when the request
		/// is written, so they should be set before this call.
		/// </summary>
		public System.IAsyncResult BeginBMGetInventory(BMGetInventoryReq BMGetInventoryReq, System.AsyncCallback callback, object asyncState) {
			return this.BeginInvoke("BMGetInventory", new object[] {
						BMGetInventoryReq}, callback, asyncState);
		}
		
		public BMGetInventoryResponseType EndBMGetInventory(System.IAsyncResult asyncResult) {
			object[] results = this.EndInvoke(asyncResult);
			return ((BMGetInventoryResponseType)(results[0]));
		}
		
		/// <summary>
		/// BMButtonSearchReq is sent bare, and the BMButtonSearchResponse element is expected back
		/// in the same namespace.
		/// </summary>
		[System.Web.Services.Protocols.SoapHeaderAttribute("RequesterCredentials", Direction=System.Web.Services.Protocols.SoapHeaderDirection.InOut)]
		[System.Web.Services.Protocols.SoapDocumentMethodAttribute("", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Bare)]
		[return: System.Xml.Serialization.XmlElementAttribute("BMButtonSearchResponse", Namespace="urn:ebay:api:PayPalAPI")]
		public BMButtonSearchResponseType BMButtonSearch([System.Xml.Serialization.XmlElementAttribute(Namespace="urn:ebay:api:PayPalAPI")] BMButtonSearchReq BMButtonSearchReq) {
			// The whole exchange, including deserializing the BMButtonSearchResponse element,
			// finishes before Invoke returns.
			object[] results = this.Invoke("BMButtonSearch", new object[] {
						BMButtonSearchReq});
			return ((BMButtonSearchResponseType)(results[0]));
		}
		
		public System.IAsyncResult BeginBMButtonSearch(BMButtonSearchReq BMButtonSearchReq, System.AsyncCallback callback, object asyncState) {
			return this.BeginInvoke("BMButtonSearch", new object[] {
						BMButtonSearchReq}, callback, asyncState);
		}
		
		/// <summary>
		/// The IAsyncResult from BeginBMButtonSearch is required here; EndInvoke uses it to find
		/// the pending exchange and read its response.
		/// </summary>
		public BMButtonSearchResponseType EndBMButtonSearch(System.IAsyncResult asyncResult) {
			object[] results = this.EndInvoke(asyncResult);
			return ((BMButtonSearchResponseType)(results[0]));
		}
		
		/// <summary>
		/// BillUserReq is written as the body, and BillUserResponse is read back into
		/// BillUserResponseType.
		/// </summary>
		[System.Web.Services.Protocols.SoapHeaderAttribute("RequesterCredentials", Direction=System.Web.Services.Protocols.SoapHeaderDirection.InOut)]
		[System.Web.Services.Protocols.SoapDocumentMethodAttribute("", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Bare)]
		[return: System.Xml.Serialization.XmlElementAttribute("BillUserResponse", Namespace="urn:ebay:api:PayPalAPI")]
		public BillUserResponseType BillUser([System.Xml.Serialization.XmlElementAttribute(Namespace="urn:ebay:api:PayPalAPI")] BillUserReq BillUserReq) {
			object[] results = this.Invoke("BillUser", new object[] {
						BillUserReq});
			return ((BillUserResponseType)(results[0]));
		}
		
		/// <summary>
		/// BeginInvoke uses the metadata of BillUser, so this call sends the same credential header
		/// as the blocking method.
		/// </summary>
		public System.IAsyncResult BeginBillUser(BillUserReq BillUserReq, System.AsyncCallback callback, object asyncState) {
			return this.BeginInvoke("BillUser", new object[] {
						BillUserReq}, callback, asyncState);
		}
		
		public BillUserResponseType EndBillUser(System.IAsyncResult asyncResult) {
			object[] results = this.EndInvoke(asyncResult);
			return ((BillUserResponseType)(results[0]));
		}
		
		/// <summary>
		/// TransactionSearchReq is written as the body, and TransactionSearchResponse is read back
		/// into TransactionSearchResponseType.
		/// </summary>
		[System.Web.Services.Protocols.SoapHeaderAttribute("RequesterCredentials", Direction=System.Web.Services.Protocols.SoapHeaderDirection.InOut)]
		[System.Web.Services.Protocols.SoapDocumentMethodAttribute("", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Bare)]
		[return: System.Xml.Serialization.XmlElementAttribute("TransactionSearchResponse", Namespace="urn:ebay:api:PayPalAPI")]
		public TransactionSearchResponseType TransactionSearch([System.Xml.Serialization.XmlElementAttribute(Namespace="urn:ebay:api:PayPalAPI")] TransactionSearchReq TransactionSearchReq) {
			// Blocks until the TransactionSearchResponse element has been fully deserialized, so
			// the time this takes grows with the size of the reply.
			object[] results = this.Invoke("TransactionSearch", new object[] {
						TransactionSearchReq});
			return ((TransactionSearchResponseType)(results[0]));
		}
		
		public System.IAsyncResult BeginTransactionSearch(TransactionSearchReq TransactionSearchReq, System.AsyncCallback callback, object asyncState) {
			return this.BeginInvoke("TransactionSearch", new object[] {
						TransactionSearchReq}, callback, asyncState);
		}
		
		/// <summary>
		/// A fault or transport error from the exchange started by BeginTransactionSearch is
		/// rethrown here.
		/// </summary>
		public TransactionSearchResponseType EndTransactionSearch(System.IAsyncResult asyncResult) {
			object[] results = this.EndInvoke(asyncResult);
			return ((TransactionSearchResponseType)(results[0]));
		}
		
		/// <summary>
		/// MassPayReq is written as the body, and MassPayResponse is read back into
		/// MassPayResponseType.
		/// </summary>
		[System.Web.Services.Protocols.SoapHeaderAttribute("RequesterCredentials", Direction=System.Web.Services.Protocols.SoapHeaderDirection.InOut)]
		[System.Web.Services.Protocols.SoapDocumentMethodAttribute("", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Bare)]
		[return: System.Xml.Serialization.XmlElementAttribute("MassPayResponse", Namespace="urn:ebay:api:PayPalAPI")]
		public MassPayResponseType MassPay([System.Xml.Serialization.XmlElementAttribute(Namespace="urn:ebay:api:PayPalAPI")] MassPayReq MassPayReq) {
			object[] results = this.Invoke("MassPay", new object[] {
						MassPayReq});
			return ((MassPayResponseType)(results[0]));
		}
		
		public System.IAsyncResult BeginMassPay(MassPayReq MassPayReq, System.AsyncCallback callback, object asyncState) {
			// Passes the request, the callback and the state through unchanged; this method does
			// no other work.
			return this.BeginInvoke("MassPay", new object[] {
						MassPayReq}, callback, asyncState);
		}
		
		public MassPayResponseType EndMassPay(System.IAsyncResult asyncResult) {
			object[] results = this.EndInvoke(asyncResult);
			return ((MassPayResponseType)(results[0]));
		}
		
		/// <summary>
		/// Here the names differ: the method, the Invoke string and the request element use
		/// BillAgreementUpdate, but the return attribute expects an element named BAUpdateResponse
		/// and maps it to BAUpdateResponseType.
		/// </summary>
		[System.Web.Services.Protocols.SoapHeaderAttribute("RequesterCredentials", Direction=System.Web.Services.Protocols.SoapHeaderDirection.InOut)]
		[System.Web.Services.Protocols.SoapDocumentMethodAttribute("", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Bare)]
		[return: System.Xml.Serialization.XmlElementAttribute("BAUpdateResponse", Namespace="urn:ebay:api:PayPalAPI")]
		public BAUpdateResponseType BillAgreementUpdate([System.Xml.Serialization.XmlElementAttribute(Namespace="urn:ebay:api:PayPalAPI")] BillAgreementUpdateReq BillAgreementUpdateReq) {
			// The operation string follows the C# method name, BillAgreementUpdate, not the
			// response element name, because the base class looks up the method by that name.
			object[] results = this.Invoke("BillAgreementUpdate", new object[] {
						BillAgreementUpdateReq});
			return ((BAUpdateResponseType)(results[0]));
		}
		
		public System.IAsyncResult BeginBillAgreementUpdate(BillAgreementUpdateReq BillAgreementUpdateReq, System.AsyncCallback callback, object asyncState) {
			return this.BeginInvoke("BillAgreementUpdate", new object[] {
						BillAgreementUpdateReq}, callback, asyncState);
		}
		
		/// <summary>
		/// The cast is to BAUpdateResponseType, the type bound to the BAUpdateResponse element in
		/// the attribute on the blocking method.
		/// </summary>
		public BAUpdateResponseType EndBillAgreementUpdate(System.IAsyncResult asyncResult) {
			object[] results = this.EndInvoke(asyncResult);
			return ((BAUpdateResponseType)(results[0]));
		}
		
		/// <summary>
		/// AddressVerifyReq is written as the body, and AddressVerifyResponse is read back into
		/// AddressVerifyResponseType.
		/// </summary>
		[System.Web.Services.Protocols.SoapHeaderAttribute("RequesterCredentials", Direction=System.Web.Services.Protocols.SoapHeaderDirection.InOut)]
		[System.Web.Services.Protocols.SoapDocumentMethodAttribute("", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Bare)]
		[return: System.Xml.Serialization.XmlElementAttribute("AddressVerifyResponse", Namespace="urn:ebay:api:PayPalAPI")]
		public AddressVerifyResponseType AddressVerify([System.Xml.Serialization.XmlElementAttribute(Namespace="urn:ebay:api:PayPalAPI")] AddressVerifyReq AddressVerifyReq) {
			object[] results = this.Invoke("AddressVerify", new object[] {
						AddressVerifyReq});
			return ((AddressVerifyResponseType)(results[0]));
		}
		
		public System.IAsyncResult BeginAddressVerify(AddressVerifyReq AddressVerifyReq, System.AsyncCallback callback, object asyncState) {
			return this.BeginInvoke("AddressVerify", new object[] {
						AddressVerifyReq}, callback, asyncState);
		}
		
		/// <summary>
		/// If AddressVerify is still running, EndInvoke blocks until it completes.
		/// </summary>
		public AddressVerifyResponseType EndAddressVerify(System.IAsyncResult asyncResult) {
			object[] results = this.EndInvoke(asyncResult);
			return ((AddressVerifyResponseType)(results[0]));
		}
		
		/// <summary>
		/// EnterBoardingReq is written as the body, and EnterBoardingResponse is read back into
		/// EnterBoardingResponseType.
		/// </summary>
		[System.Web.Services.Protocols.SoapHeaderAttribute("RequesterCredentials", Direction=System.Web.Services.Protocols.SoapHeaderDirection.InOut)]
		[System.Web.Services.Protocols.SoapDocumentMethodAttribute("", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Bare)]
		[return: System.Xml.Serialization.XmlElementAttribute("EnterBoardingResponse", Namespace="urn:ebay:api:PayPalAPI")]
		public EnterBoardingResponseType EnterBoarding([System.Xml.Serialization.XmlElementAttribute(Namespace="urn:ebay:api:PayPalAPI")] EnterBoardingReq EnterBoardingReq) {
			object[] results = this.Invoke("EnterBoarding", new object[] {
						EnterBoardingReq});
			return ((EnterBoardingResponseType)(results[0]));
		}
		
		/// <summary>
		/// The header mapping comes from the attribute on EnterBoarding, found through the string
		/// passed to BeginInvoke.
		/// </summary>
		public System.IAsyncResult BeginEnterBoarding(EnterBoardingReq EnterBoardingReq, System.AsyncCallback callback, object asyncState) {
			return this.BeginInvoke("EnterBoarding", new object[] {
						EnterBoardingReq}, callback, asyncState);
		}
		
		public EnterBoardingResponseType EndEnterBoarding(System.IAsyncResult asyncResult) {
			object[] results = this.EndInvoke(asyncResult);
			return ((EnterBoardingResponseType)(results[0]));
		}
		
		/// <summary>
		/// GetBoardingDetailsReq is written as the body, and GetBoardingDetailsResponse is read
		/// back into GetBoardingDetailsResponseType.
		/// </summary>
		[System.Web.Services.Protocols.SoapHeaderAttribute("RequesterCredentials", Direction=System.Web.Services.Protocols.SoapHeaderDirection.InOut)]
		[System.Web.Services.Protocols.SoapDocumentMethodAttribute("", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Bare)]
		[return: System.Xml.Serialization.XmlElementAttribute("GetBoardingDetailsResponse", Namespace="urn:ebay:api:PayPalAPI")]
		public GetBoardingDetailsResponseType GetBoardingDetails([System.Xml.Serialization.XmlElementAttribute(Namespace="urn:ebay:api:PayPalAPI")] GetBoardingDetailsReq GetBoardingDetailsReq) {
			object[] results = this.Invoke("GetBoardingDetails", new object[] {
						GetBoardingDetailsReq});
			return ((GetBoardingDetailsResponseType)(results[0]));
		}
		
		public System.IAsyncResult BeginGetBoardingDetails(GetBoardingDetailsReq GetBoardingDetailsReq, System.AsyncCallback callback, object asyncState) {
			return this.BeginInvoke("GetBoardingDetails", new object[] {
						GetBoardingDetailsReq}, callback, asyncState);
		}
		
		/// <summary>
		/// Takes the IAsyncResult from BeginGetBoardingDetails and returns the single deserialized
		/// response.
		/// </summary>
		public GetBoardingDetailsResponseType EndGetBoardingDetails(System.IAsyncResult asyncResult) {
			object[] results = this.EndInvoke(asyncResult);
			return ((GetBoardingDetailsResponseType)(results[0]));
		}
		
		/// <summary>
		/// CreateMobilePaymentReq is written as the body, and CreateMobilePaymentResponse is read
		/// back into CreateMobilePaymentResponseType.
		/// </summary>
		[System.Web.Services.Protocols.SoapHeaderAttribute("RequesterCredentials", Direction=System.Web.Services.Protocols.SoapHeaderDirection.InOut)]
		[System.Web.Services.Protocols.SoapDocumentMethodAttribute("", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Bare)]
		[return: System.Xml.Serialization.XmlElementAttribute("CreateMobilePaymentResponse", Namespace="urn:ebay:api:PayPalAPI")]
		public CreateMobilePaymentResponseType CreateMobilePayment([System.Xml.Serialization.XmlElementAttribute(Namespace="urn:ebay:api:PayPalAPI")] CreateMobilePaymentReq CreateMobilePaymentReq) {
			// On return, RequesterCredentials holds the header from this reply.
			object[] results = this.Invoke("CreateMobilePayment", new object[] {
						CreateMobilePaymentReq});
			return ((CreateMobilePaymentResponseType)(results[0]));
		}
		
		public System.IAsyncResult BeginCreateMobilePayment(CreateMobilePaymentReq CreateMobilePaymentReq, System.AsyncCallback callback, object asyncState) {
			return this.BeginInvoke("CreateMobilePayment", new object[] {
						CreateMobilePaymentReq}, callback, asyncState);
		}
		
		public CreateMobilePaymentResponseType EndCreateMobilePayment(System.IAsyncResult asyncResult) {
			object[] results = this.EndInvoke(asyncResult);
			return ((CreateMobilePaymentResponseType)(results[0]));
		}
		
		/// <summary>
		/// GetMobileStatusReq is written as the body, and GetMobileStatusResponse is read back into
		/// GetMobileStatusResponseType.
		/// </summary>
		[System.Web.Services.Protocols.SoapHeaderAttribute("RequesterCredentials", Direction=System.Web.Services.Protocols.SoapHeaderDirection.InOut)]
		[System.Web.Services.Protocols.SoapDocumentMethodAttribute("", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Bare)]
		[return: System.Xml.Serialization.XmlElementAttribute("GetMobileStatusResponse", Namespace="urn:ebay:api:PayPalAPI")]
		public GetMobileStatusResponseType GetMobileStatus([System.Xml.Serialization.XmlElementAttribute(Namespace="urn:ebay:api:PayPalAPI")] GetMobileStatusReq GetMobileStatusReq) {
			object[] results = this.Invoke("GetMobileStatus", new object[] {
						GetMobileStatusReq});
			return ((GetMobileStatusResponseType)(results[0]));
		}
		
		/// <summary>
		/// The callback runs once the GetMobileStatus exchange completes, and it can call
		/// EndGetMobileStatus with the IAsyncResult it receives.
		/// </summary>
		public System.IAsyncResult BeginGetMobileStatus(GetMobileStatusReq GetMobileStatusReq, System.AsyncCallback callback, object asyncState) {
			return this.BeginInvoke("GetMobileStatus", new object[] {
						GetMobileStatusReq}, callback, asyncState);
		}
		
		public GetMobileStatusResponseType EndGetMobileStatus(System.IAsyncResult asyncResult) {
			object[] results = this.EndInvoke(asyncResult);
			return ((GetMobileStatusResponseType)(results[0]));
		}
		
		/// <summary>
		/// SetMobileCheckoutReq is written as the body, and SetMobileCheckoutResponse is read back
		/// into SetMobileCheckoutResponseType.
		/// </summary>
		[System.Web.Services.Protocols.SoapHeaderAttribute("RequesterCredentials", Direction=System.Web.Services.Protocols.SoapHeaderDirection.InOut)]
		[System.Web.Services.Protocols.SoapDocumentMethodAttribute("", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Bare)]
		[return: System.Xml.Serialization.XmlElementAttribute("SetMobileCheckoutResponse", Namespace="urn:ebay:api:PayPalAPI")]
		public SetMobileCheckoutResponseType SetMobileCheckout([System.Xml.Serialization.XmlElementAttribute(Namespace="urn:ebay:api:PayPalAPI")] SetMobileCheckoutReq SetMobileCheckoutReq) {
			object[] results = this.Invoke("SetMobileCheckout", new object[] {
						SetMobileCheckoutReq});
			return ((SetMobileCheckoutResponseType)(results[0]));
		}
		
		public System.IAsyncResult BeginSetMobileCheckout(SetMobileCheckoutReq SetMobileCheckoutReq, System.AsyncCallback callback, object asyncState) {
			return this.BeginInvoke("SetMobileCheckout", new object[] {
						SetMobileCheckoutReq}, callback, asyncState);
		}
		
		/// <summary>
		/// Rethrows any fault from the SetMobileCheckout exchange; otherwise it returns the
		/// response object.
		/// </summary>
		public SetMobileCheckoutResponseType EndSetMobileCheckout(System.IAsyncResult asyncResult) {
			object[] results = this.EndInvoke(asyncResult);
			return ((SetMobileCheckoutResponseType)(results[0]));
		}
		
		/// <summary>
		/// DoMobileCheckoutPaymentReq is written as the body, and DoMobileCheckoutPaymentResponse
		/// is read back into DoMobileCheckoutPaymentResponseType.
		/// </summary>
		[System.Web.Services.Protocols.SoapHeaderAttribute("RequesterCredentials", Direction=System.Web.Services.Protocols.SoapHeaderDirection.InOut)]
		[System.Web.Services.Protocols.SoapDocumentMethodAttribute("", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Bare)]
		[return: System.Xml.Serialization.XmlElementAttribute("DoMobileCheckoutPaymentResponse", Namespace="urn:ebay:api:PayPalAPI")]
		public DoMobileCheckoutPaymentResponseType DoMobileCheckoutPayment([System.Xml.Serialization.XmlElementAttribute(Namespace="urn:ebay:api:PayPalAPI")] DoMobileCheckoutPaymentReq DoMobileCheckoutPaymentReq) {
			object[] results = this.Invoke("DoMobileCheckoutPayment", new object[] {
						DoMobileCheckoutPaymentReq});
			return ((DoMobileCheckoutPaymentResponseType)(results[0]));
		}
		
		/// <summary>
		/// Returns before the server replies, so the request is still in flight until
		/// EndDoMobileCheckoutPayment or the callback observes completion.
		/// </summary>
		public System.IAsyncResult BeginDoMobileCheckoutPayment(DoMobileCheckoutPaymentReq DoMobileCheckoutPaymentReq, System.AsyncCallback callback, object asyncState) {
			return this.BeginInvoke("DoMobileCheckoutPayment", new object[] {
						DoMobileCheckoutPaymentReq}, callback, asyncState);
		}
		
		public DoMobileCheckoutPaymentResponseType EndDoMobileCheckoutPayment(System.IAsyncResult asyncResult) {
			object[] results = this.EndInvoke(asyncResult);
			return ((DoMobileCheckoutPaymentResponseType)(results[0]));
		}
		
		/// <summary>
		/// GetBalanceReq is written as the body, and GetBalanceResponse is read back into
		/// GetBalanceResponseType.
		/// </summary>
		[System.Web.Services.Protocols.SoapHeaderAttribute("RequesterCredentials", Direction=System.Web.Services.Protocols.SoapHeaderDirection.InOut)]
		[System.Web.Services.Protocols.SoapDocumentMethodAttribute("", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Bare)]
		[return: System.Xml.Serialization.XmlElementAttribute("GetBalanceResponse", Namespace="urn:ebay:api:PayPalAPI")]
		public GetBalanceResponseType GetBalance([System.Xml.Serialization.XmlElementAttribute(Namespace="urn:ebay:api:PayPalAPI")] GetBalanceReq GetBalanceReq) {
			// A SoapException means the server returned a fault; a timeout or connection failure
			// is thrown as a different exception from the same call.
			object[] results = this.Invoke("GetBalance", new object[] {
						GetBalanceReq});
			return ((GetBalanceResponseType)(results[0]));
		}
		
		public System.IAsyncResult BeginGetBalance(GetBalanceReq GetBalanceReq, System.AsyncCallback callback, object asyncState) {
			return this.BeginInvoke("GetBalance", new object[] {
						GetBalanceReq}, callback, asyncState);
		}
		
		public GetBalanceResponseType EndGetBalance(System.IAsyncResult asyncResult) {
			object[] results = this.EndInvoke(asyncResult);
			return ((GetBalanceResponseType)(results[0]));
		}
		
		/// <summary>
		/// The last operation of the binding follows the same pattern: GetPalDetailsReq is written
		/// as the body, GetPalDetailsResponse is read back, and the credential header travels both
		/// ways.
		/// </summary>
		[System.Web.Services.Protocols.SoapHeaderAttribute("RequesterCredentials", Direction=System.Web.Services.Protocols.SoapHeaderDirection.InOut)]
		[System.Web.Services.Protocols.SoapDocumentMethodAttribute("", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Bare)]
		[return: System.Xml.Serialization.XmlElementAttribute("GetPalDetailsResponse", Namespace="urn:ebay:api:PayPalAPI")]
		public GetPalDetailsResponseType GetPalDetails([System.Xml.Serialization.XmlElementAttribute(Namespace="urn:ebay:api:PayPalAPI")] GetPalDetailsReq GetPalDetailsReq) {
			// The string "GetPalDetails" must keep matching this method's name for Invoke to find
			// its settings.
			object[] results = this.Invoke("GetPalDetails", new object[] {
						GetPalDetailsReq});
			return ((GetPalDetailsResponseType)(results[0]));
		}
		
		/// <summary>
		/// As with every Begin method here, the blocking method and this method share one operation
		/// name string, so both must be renamed together.
		/// </summary>
		public System.IAsyncResult BeginGetPalDetails(GetPalDetailsReq GetPalDetailsReq, System.AsyncCallback callback, object asyncState) {
			return this.BeginInvoke("GetPalDetails", new object[] {
						GetPalDetailsReq}, callback, asyncState);
		}
		
		/// <summary>
		/// Completes the call started by BeginGetPalDetails; the cast below expects that call's
		/// GetPalDetailsResponseType.
		/// </summary>
		public GetPalDetailsResponseType EndGetPalDetails(System.IAsyncResult asyncResult) {
			object[] results = this.EndInvoke(asyncResult);
			return ((GetPalDetailsResponseType)(results[0]));
		}
	}
}
