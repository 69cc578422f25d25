/*
 * Describes a stored variable: its name, value-type code, raw byte value and two YNIndicator
 * flags.
 */
using Privobex.Data;

namespace Privobex.BuildMaster.Data
{
    public interface IVariableData
    {
        string Variable_Name { get; }
        string ValueType_Code { get; }
        byte[] Variable_Value { get; }
        YNIndicator Sensitive_Indicator { get; }
        YNIndicator EvaluateVariables_Indicator { get; }
    }
}
