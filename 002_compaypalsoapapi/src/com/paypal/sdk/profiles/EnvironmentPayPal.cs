using System;

namespace com.paypal.sdk.profiles
{
	public abstract class ConstEnvironnmentPayPal
	{
		// values for ENVIRONMENT
		/// <summary>
		/// Enviornment value for Sandbox
		/// </summary>
		public static readonly string EnvironmentSANDBOX = "sandbox";

		/// <summary>
		/// Environment value for Live
		/// </summary>
		public static readonly string EnvironmentLIVE = "live";
	}

	/// <summary>
	/// EnvironmentPayPal is the object that represents the environment and
	///  is used to pass the environment to the SDK.
	/// </summary>
	public enum EnvironmentPayPal
	{
		/// <summary>
		/// Environment value for Sandbox
		/// </summary>
		SANDBOX                                 ,

		/// <summary>
		/// Environment value for Live
		/// </summary>
		LIVE                                    ,

		/// <summary>
		/// Environment value for Custom
		/// </summary>
		CUSTOM

	}
}
