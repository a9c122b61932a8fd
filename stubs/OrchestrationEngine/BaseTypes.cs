// Stand-in for the orchestration engine host's base types, which cannot be had here. It holds only
// what the project's orchestration, port types, map and schema use; the attributes only compile.
namespace Microsoft.XLANGs.BaseTypes {
    using System;
    
    public enum EXLangSAccess { ePublic, eInternal }
    
    public enum EXLangSServiceInfo { eNone }
    
    [Flags]
    public enum EXLangSParameter { ePort = 1, eImplements = 2, eUses = 4 }
    
    public enum EXLangSCallCompensationInfo { eNone }
    
    public enum Polarity { implements, uses }
    
    public sealed class PortTypeAttribute : Attribute {
        public PortTypeAttribute(EXLangSAccess access, string documentation) {
        }
    }
    
    public sealed class PortTypeOperationAttribute : Attribute {
        public PortTypeOperationAttribute(string name, Type[] messageTypes, string[] faultNames) {
        }
    }
    
    [AttributeUsage(AttributeTargets.Class, AllowMultiple = true)]
    public sealed class SchemaReferenceAttribute : Attribute {
        public SchemaReferenceAttribute(string name, Type schema) {
        }
    }
    
    public sealed class StaticSubscriptionAttribute : Attribute {
        public StaticSubscriptionAttribute(int index, string portName, string operationName, int correlationIndex, int convoyIndex, bool activation) {
        }
    }
    
    public sealed class ServiceAttribute : Attribute {
        public ServiceAttribute(EXLangSAccess access, EXLangSServiceInfo info) {
        }
    }
    
    public sealed class ServicePortsAttribute : Attribute {
        public ServicePortsAttribute(EXLangSParameter[] flags, Type[] portTypes, string[] portNames, Type[] bindings) {
        }
    }
    
    public sealed class PortAttribute : Attribute {
        public PortAttribute(EXLangSParameter flags) {
        }
    }
    
    public sealed class LogicalBindingAttribute : Attribute {
    }
    
    public sealed class CallCompensationAttribute : Attribute {
        public CallCompensationAttribute(EXLangSCallCompensationInfo info, string[] called, string[] compensated) {
        }
    }
    
    public sealed class BPELExportableAttribute : Attribute {
        public BPELExportableAttribute(bool exportable) {
        }
    }
    
    /// <summary>
    /// A map: its XSLT, run by the service's ApplyTransform.
    /// </summary>
    public abstract class TransformBase {
        public abstract string XmlContent { get; }
        public abstract string XsltArgumentListContent { get; }
        public abstract string[] SourceSchemas { get; }
        public abstract string[] TargetSchemas { get; }
    }
    
    /// <summary>
    /// A document schema: its XSD, against which a message part checks the document it is loaded with.
    /// </summary>
    public abstract class SchemaBase {
        public abstract string XmlContent { get; }
    }
}
