/*
 * Serializable address entry tied to a message by MessageID and by a Message reference, carrying
 * an order number, an outside address and three enumerated types.
 */
using System;

namespace TALVEREL.Networking.WebView.Structures
{
    [Serializable()]
    public class DirectMessageAddress
    {
        public Int64 MessageID;
        public Int64 ID;
        public Int16 MessageOrder;
        public String OutsideAddress;
        public Enums.MessageAddressDestinationType MessageDestinationType;
        public Enums.MessageAddressIDType IDType;
        public Enums.MessageAddressType AddressType;
        public DirectMessage Message;
    }
}
