/*
 * Exercises the validation built into the WebView data structures. Property setters throw on
 * values that are too long or out of range. IsValid reports the first missing required field
 * through its out parameter. A few members derive values such as an age, a fixed-width name key
 * and an account plan. Each test fills an object one field at a time so that every IsValid failure
 * is seen before the next field is set.
 */
using System;
using TALVEREL.Networking.WebView.Structures;
using Xunit;

namespace TALVEREL.Tests.WebView
{
    public class StructureTests
    {
        [Fact]
        public void APatientNeedsNamesAndABirthDateAndKeysOnItsName()
        {
            PatientDemographics patient = new PatientDemographics();
            string problem;
            // IsValid checks the first name, then the last name, then the date of birth, and stops
            // at the first failure.
            Assert.False(patient.IsValid(out problem));
            Assert.Equal("First Name needs to be filled in.", problem);
            patient.FirstName = "Anna";
            Assert.False(patient.IsValid(out problem));
            Assert.Equal("Last Name needs to be filled in.", problem);
            patient.LastName = "Smith";
            // IsValid rejects a birth date of today, although the setter accepts it.
            patient.DateOfBirth = DateTime.Today;
            Assert.False(patient.IsValid(out problem));
            Assert.Equal("Date of Birth must be populated", problem);
            patient.DateOfBirth = DateTime.Today.AddYears(-40);
            Assert.True(patient.IsValid(out problem));
            // Exactly 40 years back gives an age of 40, because the birthday falls today.
            Assert.Equal(40, patient.GetAge());
            patient.MiddleInitial = 'q';
            // The key is the upper-cased last name padded to 30, then the first name padded to 20,
            // then the initial; a 5-letter last name is followed by 25 spaces.
            Assert.Equal("SMITH".PadRight(30) + "ANNA".PadRight(20) + "Q", patient.GetPatientNameKey());
        }

        [Fact]
        public void LengthLimitsAndBirthDateBoundsAreEnforced()
        {
            PatientDemographics patient = new PatientDemographics();
            patient.FirstName = new string('a', 20);
            // The limit is inclusive: 20 characters are accepted and 21 throw.
            Exception tooLong = Assert.ThrowsAny<Exception>(() => patient.FirstName = new string('a', 21));
            Assert.Equal("The first name is too long, it must be less than 20 characters", tooLong.Message);
            Assert.Equal("Date of birth cannot be after today.", Assert.ThrowsAny<Exception>(() => patient.DateOfBirth = DateTime.Now.AddDays(1)).Message);
            // The earliest accepted birth year is 1850, so the last day of 1849 throws.
            Assert.Equal("Date of birth cannot be before 1850.", Assert.ThrowsAny<Exception>(() => patient.DateOfBirth = new DateTime(1849, 12, 31)).Message);

            Address address = new Address();
            // A new address starts with USA as its country, and a three-letter state is refused.
            Assert.Equal("USA", address.Country);
            Assert.ThrowsAny<Exception>(() => address.State = "OHI");
            Assert.ThrowsAny<Exception>(() => new InsurancePlan().CarrierID = new string('c', 100));

            // The constructor lowers the requested maximum of 80 to 50 and upper-cases the type.
            SiteDefinedData data = new SiteDefinedData("Badge", 80, "num");
            Assert.Equal("50 NUM", data.Value_MAX + " " + data.ValueType);
            // Changing the type after construction throws and leaves NUM in place.
            Assert.ThrowsAny<Exception>(() => data.ValueType = "TEXT");
            Assert.Equal("NUM", data.ValueType);
            // A negative maximum is raised to 1, and the two-digit value set next throws.
            data.Value_MAX = -3;
            Assert.Equal(1, data.Value_MAX);
            Assert.ThrowsAny<Exception>(() => data.Value = "12");
        }

        [Fact]
        public void PhoneNumbersReadBackTheirFormattedText()
        {
            // The area code comes from inside the parentheses, and the prefix and suffix from
            // either side of the dash. getFormattedNumber returns the text exactly as it was
            // passed, spaces included.
            PhoneNumber number = new PhoneNumber("1    (555)201-0101");
            Assert.Equal("555 201 0101", number.AreaCode + " " + number.Prefix + " " + number.Suffix);
            Assert.Equal("1    (555)201-0101", number.getFormattedNumber());
            Assert.Equal("", new PhoneNumber("").getFormattedNumber());
            // The same number without the leading part before the parentheses is rejected.
            Assert.ThrowsAny<Exception>(() => new PhoneNumber("(555)201-0101"));
        }

        [Fact]
        public void InsuranceAndContactsReportTheFirstMissingField()
        {
            InsurancePlan plan = new InsurancePlan();
            string problem;
            plan.FirstName = "John";
            plan.LastName = "Doe";
            // With the names filled in, the plan checks the carrier and then the insured ID.
            Assert.False(plan.IsValid(out problem));
            Assert.Equal("A carrier must be selected.", problem);
            plan.CarrierID = "C10";
            Assert.False(plan.IsValid(out problem));
            Assert.Equal("Insured ID must be filled in.", problem);
            plan.InsuredID = "XJ44";
            Assert.True(plan.IsValid(out problem));
            // The account plan falls back to the carrier, and keeps it.
            Assert.Equal("C10", plan.AccountPlan);
            plan.PlanID = "PPO1";
            Assert.Equal("C10", plan.AccountPlan);

            // A patient ID of 0 counts as missing and is checked before the contact type.
            PatientAdditionalContacts contact = new PatientAdditionalContacts(0, "");
            contact.FirstName = "Mary";
            contact.LastName = "Doe";
            Assert.False(contact.IsValid(out problem));
            Assert.Equal("A Patient ID must be given.", problem);
            contact = new PatientAdditionalContacts(1001, "");
            contact.FirstName = "Mary";
            contact.LastName = "Doe";
            Assert.False(contact.IsValid(out problem));
            Assert.Equal("A type must be selected.", problem);
            contact.Type = "SP";
            // The overload without an out parameter gives the same verdict.
            Assert.True(contact.IsValid());
        }
    }
}
