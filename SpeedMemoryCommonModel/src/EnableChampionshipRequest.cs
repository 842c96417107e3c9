/*
 * Request carrying the identifier of the championship to enable.
 */
using System;

namespace SpeedMemory.Common.Model
{
    public class EnableChampionshipRequest : BaseRequest
    {
        public Guid IdChampionship { get; set; }
    }
}
