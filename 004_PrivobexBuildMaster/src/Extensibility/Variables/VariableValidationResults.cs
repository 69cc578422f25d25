/*
 * Validation result in which success is the one shared Valid instance and failure is any instance
 * built with a message.
 */
namespace Privobex.BuildMaster.Extensibility.Variables
{
    public sealed class VariableValidationResults
    {
        public static VariableValidationResults Valid = new VariableValidationResults();
        private readonly string _Message;
        private VariableValidationResults() { }
        public VariableValidationResults(string message)
        {
            _Message = message;
        }
        public string Message
        {
            get { return _Message; }
        }
        public bool IsValid
        {
            // This compares references, so only Valid counts as valid; new
            // VariableValidationResults(null) is still invalid.
            get { return this == Valid; }
        }
    }
}
