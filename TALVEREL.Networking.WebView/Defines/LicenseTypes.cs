/*
 * Holds one integer license type code, MedicalBilling, with value 3.
 */
using System;

namespace TALVEREL.Networking.WebView.Defines
{
    public class LicenseTypes
    {
        public const Int32 MedicalBilling = 3;
    }
}
