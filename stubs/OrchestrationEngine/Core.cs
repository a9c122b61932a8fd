// Stand-in for the orchestration engine host's core, which cannot be had here. It runs a compiled
// orchestration's segments in one process, with no persistence, transactions, correlation,
// debugging or tracking store: commit steps and tracking do nothing.
namespace Microsoft.XLANGs.Core {
    using System;
    using System.IO;
    using System.Reflection;
    using System.Security.Cryptography;
    using System.Text;
    using System.Web.Services.Description;
    using System.Xml;
    using System.Xml.Xsl;
    using Microsoft.BizTalk.XLANGs.BTXEngine;
    using Microsoft.XLANGs.BaseTypes;
    using Microsoft.XLANGs.RuntimeTypes;
    
    public sealed class UserVariableAttribute : Attribute {
        public UserVariableAttribute(string name) {
        }
    }
    
    [Flags]
    public enum StopConditions { Completed = 1, Blocked = 2, Paused = 4, InBreakpoint = 8, Initialized = 16, OutgoingRqst = 32 }
    
    [Flags]
    public enum ActivityFlags { NextActivityPersists = 1 }
    
    public abstract class CorrelationType {
    }
    
    public sealed class OperationInfo {
        public OperationInfo(string name, OperationFlow flow, Type implClass, Type requestType, Type responseType, Type[] faults, string[] faultMasks) {
        }
    }
    
    public sealed class PortInfo {
        public PortInfo(OperationInfo[] operations, FieldInfo field, Polarity polarity, bool isDynamic, Guid portId, Type binding) {
            Name = field.Name;
        }
        
        public string Name { get; }
    }
    
    /// <summary>
    /// Stable ids from names, so the same service type and port always get the same GUID.
    /// </summary>
    public static class HashHelper {
        public static Guid HashServiceType(Type serviceType) {
            return Hash(serviceType.FullName);
        }
        
        public static Guid HashPort(Type serviceType, string portName) {
            return Hash(serviceType.FullName + "/" + portName);
        }
        
        private static Guid Hash(string name) {
            return new Guid(MD5.HashData(Encoding.UTF8.GetBytes(name)));
        }
    }
    
    /// <summary>
    /// One resumable piece of a service; Progress says which step it re-enters at.
    /// </summary>
    public sealed class Segment {
        public delegate StopConditions SegmentCode(StopConditions stopOn);
        
        internal readonly SegmentCode Code;
        
        // Set when the segment may run; the service runs ready segments until none is left.
        internal bool Ready;
        
        public Segment(SegmentCode code, int index, int contextIndex, int finalContextIndex) {
            Code = code;
        }
        
        public int Progress { get; internal set; }
        
        public void SegmentDone() {
        }
        
        /// <summary>
        /// Wakes this segment, which was blocked until the segment it started had finished.
        /// </summary>
        public void PredecessorDone(Service service) {
            Ready = true;
        }
    }
    
    public interface IStateManager {
        object TrackDataStream { get; }
    }
    
    public abstract class Context : IStateManager {
        protected Service _service;
        
        protected Context(Service svc, string name) {
            _service = svc;
        }
        
        public bool PrologueCompleted { get; set; }
        
        public object TrackDataStream {
            get {
                return null;
            }
        }
        
        public abstract int Index { get; }
        
        public abstract Segment InitialSegment { get; }
        
        public abstract Segment FinalSegment { get; }
        
        public abstract int CompensationSegment { get; }
        
        public virtual bool CombineParentCommit {
            get {
                return false;
            }
        }
        
        public abstract bool OnError();
        
        /// <summary>
        /// Makes the child context's first segment ready to run.
        /// </summary>
        public void StartContext(Segment seg, Context child) {
            child.InitialSegment.Ready = true;
        }
        
        public bool PrepareToPendingCommit(Segment seg) {
            return true;
        }
        
        public bool CleanupAndPrepareToCommit(Segment seg) {
            return true;
        }
        
        public void OnCommit() {
        }
        
        public void Finally() {
        }
        
        public void RefMessage(BTXMessage message) {
        }
        
        public void UnrefMessage(BTXMessage message) {
        }
    }
    
    public abstract class ServiceContext : Context {
        protected ServiceContext(Service svc, string name) : base(svc, name) {
        }
    }
    
    public abstract class ExceptionHandlingContext : Context {
        protected ExceptionHandlingContext(Service svc, string name) : base(svc, name) {
        }
    }
    
    /// <summary>
    /// A document as it reaches a service's port.
    /// </summary>
    public sealed class Envelope {
        internal Envelope(XmlDocument document) {
            Document = document;
        }
        
        internal XmlDocument Document { get; }
    }
    
    public sealed class SubscriptionWrapper {
        private readonly Guid _subscriptionId;
        
        public SubscriptionWrapper(Guid subscriptionId, PortBase port, Service service) {
            _subscriptionId = subscriptionId;
        }
        
        public Guid getSubscription(Service service) {
            return _subscriptionId;
        }
    }
    
    /// <summary>
    /// What a port reaches its service through: the documents delivered to the service's
    /// subscriptions, and the send side the host bound.
    /// </summary>
    public interface IServiceProxy {
        bool TakeMessage(Guid subscriptionId, out Envelope envelope);
        
        void SendMessage(BTXMessage message);
    }
    
    public abstract class PortBase {
        public abstract PortBase Clone();
    }
    
    /// <summary>
    /// A message part: an XML document of the part's schema.
    /// </summary>
    public sealed class Part {
        private readonly Type _schema;
        
        public Part(BTXMessage message, Type schema) {
            _schema = schema;
            message.Parts.Add(this);
        }
        
        public XmlDocument Document { get; private set; }
        
        internal void Load(XmlDocument document) {
            SchemaBase schema = (SchemaBase)Activator.CreateInstance(_schema);
            document.Schemas.Add(null, XmlReader.Create(new StringReader(schema.XmlContent)));
            document.Validate(null);
            Document = document;
        }
    }
    
    public abstract class Service {
        public Segment[] _segments;
        
        protected IStateManager[] _stateMgrs;
        
        protected Context _rootContext;
        
        protected int _Locks;
        
        public abstract Guid ServiceId { get; }
        
        protected abstract Guid[] ActivationSubGuids { get; set; }
        
        protected abstract bool HasActivation { get; }
        
        public abstract CorrelationType[] CorrelationTypes { get; }
        
        public abstract Guid[] ConvoySetGuids { get; set; }
        
        public abstract PortInfo[] PortInformation { get; }
        
        public abstract Location[] EventLocations { get; }
        
        public abstract int[][] ProgressLocations { get; }
        
        protected bool IsDebugged {
            get {
                return false;
            }
        }
        
        protected void FinalConstruct() {
        }
        
        protected bool PreProgressInc(Segment seg, Context ctx, int progress) {
            seg.Progress = progress;
            return true;
        }
        
        protected bool PostProgressInc(Segment seg, Context ctx, int progress) {
            seg.Progress = progress;
            return true;
        }
        
        /// <summary>
        /// Runs the map's XSLT on the first input part's document into the first output part.
        /// </summary>
        protected void ApplyTransform(Type mapType, object[] outParts, object[] inParts) {
            TransformBase map = (TransformBase)Activator.CreateInstance(mapType);
            XslCompiledTransform xslt = new XslCompiledTransform();
            xslt.Load(XmlReader.Create(new StringReader(map.XmlContent)));
            XmlDocument result = new XmlDocument();
            using (XmlWriter writer = result.CreateNavigator().AppendChild()) {
                xslt.Transform(((Part)inParts[0]).Document, writer);
            }
            ((Part)outParts[0]).Load(result);
        }
        
        protected void ServiceDone(Segment seg, Context ctx) {
        }
        
        /// <summary>
        /// Runs ready segments, starting with segment 0, until none is left ready.
        /// </summary>
        internal void Run() {
            _segments[0].Ready = true;
            for (Segment next; (next = Array.Find(_segments, s => s.Ready)) != null; ) {
                next.Ready = false;
                next.Code(default(StopConditions));
            }
        }
    }
}
