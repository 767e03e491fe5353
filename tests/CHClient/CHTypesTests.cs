/*
 * Checks that CHTypes converts message and service names to enum members and back, and refuses
 * names or values it does not know. It also checks that a CrashDumpInfo keeps every field through
 * a BinaryFormatter round trip.
 */
using System;
using System.IO;
using System.Runtime.Serialization.Formatters.Binary;
using TALVEREL.Networking.CH.Client;
using Xunit;

namespace TALVEREL.Tests.CHClient
{
    public class CHTypesTests
    {
        [Fact]
        public void NamesConvertBothWaysAndUnknownOnesAreRefused()
        {
            Assert.Equal(CHTypes.MessageType.RxHubNewRx, CHTypes.getMessageTypeFromDefinedNameString("RxHubNewRx"));
            Assert.Equal("RxHubEligibilityRxResponse5010", CHTypes.getMessageTypeDefinedNameString(CHTypes.MessageType.RxHubEligibilityRxResponse5010));
            Assert.Equal(CHTypes.ServiceType.RxHub5010, CHTypes.getServiceFromDefinedNameString("RxHub5010"));
            Assert.Equal("EmdeonEligibility", CHTypes.getServiceProviderDefinedNameString(CHTypes.ServiceType.EmdeonEligibility));
            // The lookup is case sensitive, so the lower-case spelling of a known name throws
            // ArgumentException instead of matching.
            Assert.Throws<ArgumentException>(() => CHTypes.getMessageTypeFromDefinedNameString("rxhubnewrx"));
            // Casting 999 gives a value with no defined member, and the reverse conversion throws
            // rather than returning a number as text.
            Assert.Throws<ArgumentException>(() => CHTypes.getMessageTypeDefinedNameString((CHTypes.MessageType)999));
            Assert.Throws<ArgumentException>(() => CHTypes.getServiceProviderDefinedNameString((CHTypes.ServiceType)999));
        }

        [Fact]
        public void CrashDumpInfoSurvivesSerialization()
        {
            CrashDumpInfo info = new CrashDumpInfo();
            info.FileName = "client.dmp";
            info.StackTrace = "at Main";
            info.ManagedStack = "at Program.Main()";
            info.FaultingModule = "ppart.exe";
            info.ExceptionType = 5;
            // 0x1234 is 4660 in decimal, which is how the joined string below shows it.
            info.ExceptionAddress = 0x1234;
            info.ClientStatus = ClientStatus.TurnSendingOff | ClientStatus.TurnCreationOn;

            BinaryFormatter formatter = new BinaryFormatter();
            MemoryStream stream = new MemoryStream();
            formatter.Serialize(stream, info);
            // The stream is rewound so that Deserialize reads from the start rather than from the
            // end that Serialize left it at.
            stream.Position = 0;
            CrashDumpInfo copy = (CrashDumpInfo)formatter.Deserialize(stream);
            // All seven fields are joined into one string so a single assert compares them; a
            // field lost in serialization shows up as an empty or default slot. The flags part
            // uses the enum's own ToString, so it matches whatever form the combined flags print
            // in.
            Assert.Equal("client.dmp|at Main|at Program.Main()|ppart.exe|5|4660|" + (ClientStatus.TurnSendingOff | ClientStatus.TurnCreationOn),
                string.Join("|", copy.FileName, copy.StackTrace, copy.ManagedStack, copy.FaultingModule, copy.ExceptionType, copy.ExceptionAddress, copy.ClientStatus));
        }
    }
}
