// Stand-in for the orchestration engine host's tracking types, which cannot be had here. Tracking
// events are built by the orchestration and dropped by the stand-in's tracker.
namespace Microsoft.XLANGs.RuntimeTypes {
    using System;
    using System.Collections.Generic;
    using Microsoft.BizTalk.XLANGs.BTXEngine;
    
    [Flags]
    public enum Operation { Start = 1, End = 2, Body = 4, Receive = 8, Construct = 16, Send = 32 }
    
    public sealed class Location {
        public Location(int index, string shapeId, int scope, bool isStart) {
        }
    }
    
    public sealed class EventData {
        public EventData(Operation operation) {
        }
        
        public List<BTXMessage> Messages { get; } = new List<BTXMessage>();
        
        public string PortName { get; set; }
    }
}
