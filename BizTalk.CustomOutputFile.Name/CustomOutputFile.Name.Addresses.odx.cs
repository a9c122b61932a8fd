namespace BizTalk.CustomOutputFile.Name {
    using Microsoft.BizTalk.XLANGs.BTXEngine;
    using Microsoft.XLANGs.BaseTypes;
    
    
    /// <summary>
    ///The message type of both port types' operations: one part holding an Addresses document.
    ///</summary>
    [System.SerializableAttribute()]
    public sealed class __messagetype_BizTalk_CustomOutputFile_Name_Addresses : Microsoft.BizTalk.XLANGs.BTXEngine.BTXMessage {
        
        public Microsoft.XLANGs.Core.Part part;
        
        public __messagetype_BizTalk_CustomOutputFile_Name_Addresses(string msgName, Microsoft.XLANGs.Core.Context ctx) : 
                base(msgName, ctx) {
            this.part = new Microsoft.XLANGs.Core.Part(this, typeof(Addresses));
        }
    }
    
    /// <summary>
    ///This is a port type that represents incoming messages.
    ///</summary>
    [System.SerializableAttribute()]
    [PortTypeAttribute(Microsoft.XLANGs.BaseTypes.EXLangSAccess.ePublic, "")]
    [PortTypeOperationAttribute("CustomOutputFile_Receive_Operation", new System.Type[] {
        typeof(__messagetype_BizTalk_CustomOutputFile_Name_Addresses)}, new string[] {
        })]
    internal sealed class CustomOutputFile_Receive_PortType : Microsoft.BizTalk.XLANGs.BTXEngine.BTXPortBase {
        
        /// <summary>
        ///This port type's private declaration of the operations.
        ///</summary>
        public static Microsoft.XLANGs.Core.OperationInfo CustomOutputFile_Receive_Operation;
        /// <summary>
        ///This port type's declaration of its visibility (internal/public/private).
        ///</summary>
        public static readonly Microsoft.XLANGs.BaseTypes.EXLangSAccess __access;
        
        /// <summary>
        ///The port type constructor.
        ///</summary>
        /// <param name="portInfo">
        ///The number that represents the index of this port in the global ports table.
        ///</param>
        /// <param name="s">
        ///The IServiceProxy that holds transport settings and the messages for the send port bound to this port.
        ///</param>
        public CustomOutputFile_Receive_PortType(int portInfo, Microsoft.XLANGs.Core.IServiceProxy s) : 
                base(portInfo, s) {
        }
        
        /// <summary>
        ///Copies the internal state from the parameter <paramref name="p"/>.
        ///</summary>
        public CustomOutputFile_Receive_PortType(CustomOutputFile_Receive_PortType p) : 
                base(p) {
        }
        
        /// <summary>
        ///Creates a deep clone of the port.
        ///</summary>
        /// <returns>
        ///The deep copy of the port, including its internal state.
        ///</returns>
        public override Microsoft.XLANGs.Core.PortBase Clone() {
            // The copy constructor passes this port to the base, which carries over the transport
            // settings and pending messages held by the proxy.
            return new CustomOutputFile_Receive_PortType(this);
        }
        
        /// <summary>
        ///This port type's representation of its operations.
        ///</summary>
        /// <returns>
        ///This port type's representation of its operations, in an object of type of System.Collections.Hashtable.
        ///</returns>
        public static System.Collections.Hashtable OperationsInformation {
            get {
                // A new table is built on every read, and it holds one entry keyed by the
                // operation name, which must match the name given in the
                // PortTypeOperationAttribute above.
                System.Collections.Hashtable t = new System.Collections.Hashtable();
                t["CustomOutputFile_Receive_Operation"] = CustomOutputFile_Receive_Operation;
                return t;
            }
        }
        // This runs once, before any static member is first used, so OperationsInformation never
        // returns a null operation once the type is loaded.
        static CustomOutputFile_Receive_PortType() {
            string name = "CustomOutputFile_Receive_Operation";
            // One-way flow means the process only receives on this port and sends no reply, which
            // is why the response type passed below is null.
            System.Web.Services.Description.OperationFlow of = System.Web.Services.Description.OperationFlow.OneWay;
            System.Type implClass = typeof(CustomOutputFile_Receive_PortType);
            System.Type requestType = typeof(__messagetype_BizTalk_CustomOutputFile_Name_Addresses);
            // No fault types are declared; the empty fault and mask arrays must stay equal in
            // length, here both zero.
            System.Type[] faults = new System.Type[] {
                    };
            string[] faultMasks = new string[] {
                    };
            // The request type must be the same message type as the one in the
            // PortTypeOperationAttribute, or incoming Addresses documents will not match this
            // operation.
            CustomOutputFile_Receive_Operation = new Microsoft.XLANGs.Core.OperationInfo(name, of, implClass, requestType, null, faults, faultMasks);
            __access = Microsoft.XLANGs.BaseTypes.EXLangSAccess.ePublic;
        }
    }
    
    /// <summary>
    ///This is a port type that represents outgoing messages.
    ///</summary>
    [System.SerializableAttribute()]
    [PortTypeAttribute(Microsoft.XLANGs.BaseTypes.EXLangSAccess.ePublic, "")]
    [PortTypeOperationAttribute("AddressSend_op", new System.Type[] {
        typeof(__messagetype_BizTalk_CustomOutputFile_Name_Addresses)}, new string[] {
        })]
    internal sealed class AddressSend_PortType : Microsoft.BizTalk.XLANGs.BTXEngine.BTXPortBase {
        
        /// <summary>
        ///This port type's private declaration of the operations.
        ///</summary>
        public static Microsoft.XLANGs.Core.OperationInfo AddressSend_op;
        /// <summary>
        ///This port type's declaration of its visibility (internal/public/private).
        ///</summary>
        public static readonly Microsoft.XLANGs.BaseTypes.EXLangSAccess __access;
        
        /// <summary>
        ///The port type constructor.
        ///</summary>
        /// <param name="portInfo">
        ///The number that represents the index of this port in the global ports table.
        ///</param>
        /// <param name="s">
        ///The IServiceProxy that holds transport settings and the messages for the send port bound to this port.
        ///</param>
        public AddressSend_PortType(int portInfo, Microsoft.XLANGs.Core.IServiceProxy s) : 
                base(portInfo, s) {
        }
        
        /// <summary>
        ///Copies the internal state from the parameter <paramref name="p"/>.
        ///</summary>
        public AddressSend_PortType(AddressSend_PortType p) : 
                base(p) {
        }
        
        /// <summary>
        ///Creates a deep clone of the port.
        ///</summary>
        /// <returns>
        ///The deep copy of the port, including its internal state.
        ///</returns>
        public override Microsoft.XLANGs.Core.PortBase Clone() {
            // Cloning gives each process instance its own port object while sharing the static
            // operation table.
            return new AddressSend_PortType(this);
        }
        
        /// <summary>
        ///This port type's representation of its operations.
        ///</summary>
        /// <returns>
        ///This port type's representation of its operations, in an object of type of System.Collections.Hashtable.
        ///</returns>
        public static System.Collections.Hashtable OperationsInformation {
            get {
                System.Collections.Hashtable t = new System.Collections.Hashtable();
                // The key must equal the name used in the static constructor and the attribute,
                // since the operation is looked up by this string.
                t["AddressSend_op"] = AddressSend_op;
                return t;
            }
        }
        // The outbound operation mirrors the receive one and carries the same Addresses message
        // type, so the mapped result can be sent without conversion.
        static AddressSend_PortType() {
            string name = "AddressSend_op";
            // One-way flow makes this a send with no response; delivery failures come back from
            // the transport instead of from a declared fault.
            System.Web.Services.Description.OperationFlow of = System.Web.Services.Description.OperationFlow.OneWay;
            System.Type implClass = typeof(AddressSend_PortType);
            System.Type requestType = typeof(__messagetype_BizTalk_CustomOutputFile_Name_Addresses);
            System.Type[] faults = new System.Type[] {
                    };
            string[] faultMasks = new string[] {
                    };
            // The response type is null and the fault list is empty, so nothing is expected back
            // from the send.
            AddressSend_op = new Microsoft.XLANGs.Core.OperationInfo(name, of, implClass, requestType, null, faults, faultMasks);
            __access = Microsoft.XLANGs.BaseTypes.EXLangSAccess.ePublic;
        }
    }
}
