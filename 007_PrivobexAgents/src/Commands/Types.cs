namespace Privobex.Agents.Commands
{
    /// <summary>
    /// Type ids of the agent commands; 255 is kept for the cancel message.
    /// </summary>
    internal static class Types
    {
        public const int InvokeMethod = 1;
        public const int JobStart = 2;
        public const int JobCancel = 3;
        public const int GetStatus = 4;
        public const int GetAgentRootPath = 5;
        public const int GetTempPath = 6;
        public const int FileOpen = 10;
        public const int FileRead = 11;
        public const int FileWrite = 12;
        public const int FileSetLength = 13;
        public const int FileClose = 14;
    }
}
