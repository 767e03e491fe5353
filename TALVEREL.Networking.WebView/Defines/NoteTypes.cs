/*
 * Integer note type codes; Progress is 0, so a zero-initialized field reads as Progress.
 */
using System;

namespace TALVEREL.Networking.WebView.Defines
{
    public class NoteTypes
    {
        public const Int32 Comment = 60;
        public const Int32 Progress = 0;
        public const Int32 PastMedicalHistory = 5;
        public const Int32 SocialHistory = 6;
        public const Int32 FamilyHistory = 7;
    }
}
