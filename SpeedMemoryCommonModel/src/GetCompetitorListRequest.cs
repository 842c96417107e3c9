/*
 * Request holding the identifier of the championship whose competitors are listed.
 */
using System;

namespace SpeedMemory.Common.Model
{
    public class GetCompetitorListRequest : BaseRequest
    {
        public Guid IdChampionship { get; set; }
    }
}
