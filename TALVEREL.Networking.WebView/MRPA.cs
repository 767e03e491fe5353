using System;

namespace TALVEREL.Networking.WebView
{
	/// <summary>
	/// PatientDemographics copies several of these into its *_Max fields when an instance is built.
	/// Changing a value afterwards affects only objects created later.
	/// </summary>
	public class MRPA
	{
		/// <summary>
		/// Specifies the length of the Patient's first name
		/// </summary>
		public static Int32 Pat_First_Name = 20;

		/// <summary>
		/// Specifies the length of the Patient's last name
		/// </summary>
		public static Int32 Pat_Last_Name = 30;

		/// <summary>
		/// Specifies the length of the Patient's suffix
		/// </summary>
		public static Int32 Pat_Suffix = 30;

		/// <summary>
		/// Specifies the length of the Patient's first address line
		/// </summary>
		public static Int32 Pat_Address1 = 30;

		/// <summary>
		/// Specifies the length of the Patient's second address line
		/// </summary>
		public static Int32 Pat_Address2 = 30;

		/// <summary>
		/// Specifies the length of the Patient's third address line.
		/// This third value can be used for long city or state value when the
		/// join on the interface does not work and NOT because the address requires it.
		/// </summary>
		public static Int32 Pat_Address3 = 30;

		/// <summary>
		/// Specifies the length of the Patient's city
		/// </summary>
		public static Int32 Pat_City = 25;

		/// <summary>
		/// Specifies the length of the Patient's county
		/// </summary>
		public static Int32 Pat_County = 25;

		/// <summary>
		/// Specifies the length of the Patient's state
		/// </summary>
		public static Int32 Pat_State = 2;

		/// <summary>
		/// Specifies the length of the Patient's postal code
		/// </summary>
		public static Int32 Pat_Postal = 12;

		/// <summary>
		/// Specifies the length of the Patient's country
		/// </summary>
		public static Int32 Pat_Country = 3;

		/// <summary>
		/// Specifies the length of the Patient's social security number
		/// </summary>
		public static Int32 Pat_SSN = 11;

		/// <summary>
		/// Specifies the length of the Patient's race
		/// </summary>
		public static Int32 Pat_Race = 5;
		/// <summary>
		/// The second race code has the same width as Pat_Race.
		/// </summary>
		public static Int32 Pat_Race2 = 5;

		/// <summary>
		/// Specifies the length of the Patient's job classification or 
		/// occupation
		/// </summary>
		public static Int32 Pat_Occup = 30;

		/// <summary>
		/// Specifies the length of the Patient's employer
		/// </summary>
		public static Int32 Pat_Employer = 30;

		/// <summary>
		/// Specifies the length of the Patient's school
		/// </summary>
		public static Int32 Pat_School = 30;

		/// <summary>
		/// Specifies the length of the Patient's greeting
		/// </summary>
		public static Int32 Pat_Greeting = 30;

		/// <summary>
		/// Specifies the length of the Patient's email address
		/// </summary>
		public static Int32 Pat_Email = 160;

		/// <summary>
		/// Specifies the length of the Patient's external ID
		/// </summary>
		public static Int32 Pat_Ext_ID = 11;

		/// <summary>
		/// Specifies the length of the Account ID
		/// </summary>
		public static Int32 Acct_ID = 11;

		/// <summary>
		/// This is the limit PatientDemographics.Reminder_Pref is checked against.
		/// </summary>
		public static Int32 Reminder_Pref = 23;
		/// <summary>
		/// This is the limit PatientDemographics.Practice_ID is checked against.
		/// </summary>
		public static Int32 Practice_ID = 10;
	}
}
