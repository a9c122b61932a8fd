// Stand-in for the orchestration engine host, which cannot be had here: the session through which a
// host activates a service with a document and binds the send side, and the service, port and
// message bases that the compiled orchestration derives from.
namespace Microsoft.BizTalk.XLANGs.BTXEngine {
    using System;
    using System.Collections.Generic;
    using System.Xml;
    using Microsoft.XLANGs.Core;
    using Microsoft.XLANGs.RuntimeTypes;
    
    /// <summary>
    /// The host's session with the engine.
    /// </summary>
    public sealed class BTXSession {
        private readonly Action<BTXMessage> _sendSide;
        
        /// <param name="sendSide">Called with each message a service sends.</param>
        public BTXSession(Action<BTXMessage> sendSide) {
            _sendSide = sendSide;
        }
        
        /// <summary>
        /// Creates an instance of the service type and runs it with the document as its activating message.
        /// </summary>
        public void Activate(Type serviceType, XmlDocument document) {
            BTXService service = (BTXService)Activator.CreateInstance(serviceType, Guid.NewGuid(), this, new BTXEvents());
            service.Activate(document);
        }
        
        internal void Send(BTXMessage message) {
            _sendSide(message);
        }
    }
    
    public sealed class BTXEvents {
        public void FireEvent(Location location, EventData data, object trackData) {
        }
    }
    
    public abstract class BTXService : Service, IServiceProxy {
        private readonly BTXSession _session;
        
        private readonly Dictionary<Guid, Envelope> _delivered = new Dictionary<Guid, Envelope>();
        
        protected BTXService(Guid instanceId, BTXSession session, string name, BTXEvents tracker) {
            _session = session;
            Tracker = tracker;
        }
        
        protected BTXService(int callIndex, Guid instanceId, BTXService parent, string name) : 
                this(instanceId, parent._session, name, parent.Tracker) {
        }
        
        public BTXEvents Tracker { get; }
        
        public static void CacheStaticState(Guid serviceId) {
        }
        
        internal void Activate(XmlDocument document) {
            ActivationSubGuids ??= new Guid[] { Guid.NewGuid() };
            _delivered[ActivationSubGuids[0]] = new Envelope(document);
            Run();
        }
        
        bool IServiceProxy.TakeMessage(Guid subscriptionId, out Envelope envelope) {
            return _delivered.Remove(subscriptionId, out envelope);
        }
        
        void IServiceProxy.SendMessage(BTXMessage message) {
            _session.Send(message);
        }
    }
    
    public abstract class BTXPortBase : PortBase {
        private readonly IServiceProxy _service;
        
        protected BTXPortBase(int portInfo, IServiceProxy s) {
            _service = s;
        }
        
        protected BTXPortBase(BTXPortBase p) {
            _service = p._service;
        }
        
        /// <summary>
        /// False until a document has been delivered to the subscription.
        /// </summary>
        public bool GetMessageId(Guid subscriptionId, Segment seg, Context ctx, out Envelope envelope) {
            return _service.TakeMessage(subscriptionId, out envelope);
        }
        
        public void ReceiveMessage(int operation, Envelope envelope, BTXMessage message, object correlations, Context ctx, Segment seg) {
            message.Parts[0].Load(envelope.Document);
        }
        
        public void SendMessage(int operation, BTXMessage message, object correlations, object initializedCorrelations, Context ctx, Segment seg, ActivityFlags flags) {
            _service.SendMessage(message);
        }
        
        public void Close(Context ctx, Segment seg) {
        }
    }
    
    /// <summary>
    /// A message: its parts, and its context properties.
    /// </summary>
    public abstract class BTXMessage {
        private readonly Dictionary<Type, object> _properties = new Dictionary<Type, object>();
        
        protected BTXMessage(string msgName, Context ctx) {
        }
        
        public List<Part> Parts { get; } = new List<Part>();
        
        public void SetPropertyValue(Type property, object value) {
            _properties[property] = value;
        }
        
        public object GetPropertyValue(Type property) {
            return _properties[property];
        }
        
        public void ConstructionCompleteEvent() {
        }
    }
}
