/*
 * Round-trips message notification text through Utilities. writeMessageNotificationText stores a
 * sender, subject and body for a user type, and getMessageNotificationText reads them back. When
 * the file for a type is absent, the reader falls back to built-in defaults. Consultant text lives
 * in WebViewConsultantMessage.txt and patient text in WebViewPatientMessage.txt, both in the
 * working folder.
 */
using System;
using System.IO;
using TALVEREL.API.Exception;
using TALVEREL.Networking.Server;
using Xunit;

namespace TALVEREL.Tests.Settings
{
    public class MessageNotificationTests
    {
        [Fact]
        public void WrittenTextIsReadBackForItsUserType()
        {
            PPError err = new PPError();
            string sender, subject, body;
            // The text is written for lowercase 'r' and read for uppercase 'R', so the user type
            // is matched without regard to case. The body comes back with a trailing newline.
            Assert.True(Utilities.writeMessageNotificationText('r', "clinic@example.org", "Consult", "Please review.", ref err));
            Utilities.getMessageNotificationText('R', out sender, out subject, out body);
            Assert.Equal("clinic@example.org|Consult|Please review." + Environment.NewLine, sender + "|" + subject + "|" + body);

            // Any other user type reads the patient file.
            Assert.True(Utilities.writeMessageNotificationText('P', "", "Lab results", "", ref err));
            // An empty sender is read back as the default sender, while the written subject is
            // kept.
            Utilities.getMessageNotificationText('x', out sender, out subject, out body);
            Assert.Equal("webview@vendor.example|Lab results|" + Environment.NewLine, sender + "|" + subject + "|" + body);
        }

        [Fact]
        public void MissingFilesGiveTheDefaults()
        {
            string sender, subject, body;
            // Deleting the consultant file forces the defaults for 'R'. File.Delete does nothing
            // when the file is already gone.
            File.Delete("WebViewConsultantMessage.txt");
            Utilities.getMessageNotificationText('R', out sender, out subject, out body);
            Assert.Equal("webview@vendor.example", sender);
            Assert.Equal("New Message from TALVEREL Web View", subject);
            Assert.StartsWith("One of your health care colleagues", body);

            // Only the subject and body are checked for the patient defaults.
            File.Delete("WebViewPatientMessage.txt");
            Utilities.getMessageNotificationText('P', out sender, out subject, out body);
            Assert.Equal("New Message from your Health Care Provider", subject);
            Assert.StartsWith("Your health care provider has sent", body);
        }
    }
}
