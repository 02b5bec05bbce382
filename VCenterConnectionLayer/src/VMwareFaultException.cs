/*
 * Wraps a vSphere API fault in an exception that carries the fault object and its localized
 * message. For serialization, GetObjectData writes both properties under their property names and
 * the serialization constructor reads them back under the same keys, so the two must change
 * together.
 */
using System;
using System.Runtime.Serialization;
using JetBrains.Annotations;

namespace VCenterConnectionLayer {
    [Serializable]
    public class VMwareFaultException : Ixdavan.Infra.IxdavanException {
        [CanBeNull]
        public Vim25Api.MethodFault Fault { get; private set; }

        [NotNull]
        public string FaultMessage { get; private set; }

        /// <summary>
        /// Takes both values from the wrapped fault and passes no message to the base constructor,
        /// so the text lives only in FaultMessage.
        /// </summary>
        public VMwareFaultException(Vim25Api.LocalizedMethodFault fault) {
            Fault = fault.fault;
            FaultMessage = fault.localizedMessage;
        }

        public VMwareFaultException(string message) : base(message) { }
        public VMwareFaultException(string message, Exception innerException) : base(message, innerException) { }

        public VMwareFaultException(SerializationInfo info, StreamingContext context) : base(info, context) {
            Fault = (Vim25Api.MethodFault) info.GetValue(nameof(Fault), typeof(Vim25Api.MethodFault));
            FaultMessage = (string) info.GetValue(nameof(FaultMessage), typeof(string));
        }

        public override void GetObjectData(SerializationInfo info, StreamingContext context) {
            info.AddValue(nameof(Fault), Fault, typeof(Vim25Api.MethodFault));
            info.AddValue(nameof(FaultMessage), FaultMessage, typeof(string));
            // Adds the inherited exception state, which the base serialization constructor reads
            // back.
            base.GetObjectData(info, context);
        }
        
        /// <summary>
        /// Shows only these two properties, without the exception type or stack trace.
        /// </summary>
        public override string ToString() {
            return $"Message: {FaultMessage}. Fault: {Fault}.";
        }
    }
}
