/*
 * Data contract request submitting one competitor's result for a test type and attempt, together
 * with the matching options.
 */
using System;
using System.Runtime.Serialization;

namespace SpeedMemory.Common.Model
{
    [DataContract]
    public class SendTestResultRequest : BaseRequest
    {
        [DataMember]
        public Guid IdCompetitor { get; set; }
        [DataMember]
        public TestType TestType { get; set; }
        [DataMember]
        public int AttemptCount { get; set; }
        /// <summary>
        /// Options and Result are declared as base types, and their KnownType lists let the Digits,
        /// ColorShapes and Matrix subclasses travel here.
        /// </summary>
        [DataMember]
        public TestOptions Options { get; set; }
        [DataMember]
        public TestResult Result { get; set; }
    }
}
