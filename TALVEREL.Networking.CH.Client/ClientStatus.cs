namespace TALVEREL.Networking.CH.Client
{
    /// <summary>
    /// Represents the status of the Client Listener
    /// </summary>
    public enum ClientStatus
    {
        /// <summary>
        /// Values are distinct powers of two so they can be combined as bit flags.
        /// </summary>
        None = 0,
        TurnSendingOn = 1,
        TurnSendingOff = 2,
        TurnNotificationOn = 4,
        TurnNotificationOff = 8,
        TurnCreationOn = 16,
        TurnCreationOff = 32
    }
}
