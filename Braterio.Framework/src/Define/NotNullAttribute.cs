using System;

namespace Braterio.Framework.Define
{
    /// <summary>
    /// Marks a parameter, field or return value that must not be null. It documents the contract
    /// only; nothing checks it at run time.
    /// </summary>
    [AttributeUsage(AttributeTargets.Parameter | AttributeTargets.Field | AttributeTargets.Property | AttributeTargets.ReturnValue)]
    public sealed class NotNullAttribute : Attribute
    {
    }
}
