/*
 * Internal description of an operation: its Type, a default argument, named string arguments,
 * outputs mapped to RuntimeVariableName, and an optional server id.
 */
using System;
using Privobex.ExecutionEngine;
using System.Collections.Generic;

namespace Privobex.BuildMaster.Extensibility.Operations
{
    internal interface IConvertedOperation
    {
        Type OperationType { get; }
        string DefaultArgument { get; }
        IDictionary<string, string> GetNamedArguments();
        IDictionary<string, RuntimeVariableName> GetOutputArguments();
        int? ServerId { get; }
    }
}
