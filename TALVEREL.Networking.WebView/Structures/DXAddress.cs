/*
 * Serializable pair of a message destination type and a string value, both held in private fields.
 */
using System;
using TALVEREL.Networking.WebView.Enums;

namespace TALVEREL.Networking.WebView.Structures
{
    [Serializable()]
    public class DXAddress
    {
        private MessageAddressDestinationType MessageDestinationType;
        private String Value;
    }
}
