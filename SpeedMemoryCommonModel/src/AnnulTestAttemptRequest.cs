/*
 * Request payload that adds a single test identifier, IdTest, to the empty BaseRequest.
 */
using System;

namespace SpeedMemory.Common.Model
{
    public class AnnulTestAttemptRequest : BaseRequest
    {
        public Guid IdTest { get; set; }
    }
}
