using System;

namespace TALVEREL.Networking.WebView.Structures
{
    [Serializable()]
    public class NewPatientRegistration
    {
        /// <summary>
        /// All six parts are created up front, so callers can fill fields without null checks.
        /// Unused insurance slots stay default-valued objects.
        /// </summary>
        public NewPatientRegistration()
        {
            patient = new PatientDemographics();
            guarantor = new GuarantorDemographics();
            insurance1 = new InsurancePlan();
            insurance2 = new InsurancePlan();
            insurance3 = new InsurancePlan();
            insurance4 = new InsurancePlan();
        }

        public PatientDemographics patient;
        public GuarantorDemographics guarantor;
        public InsurancePlan insurance1;
        public InsurancePlan insurance2;
        public InsurancePlan insurance3;
        public InsurancePlan insurance4;
    }
}
