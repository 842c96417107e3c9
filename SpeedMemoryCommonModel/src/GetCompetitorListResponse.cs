/*
 * Response listing competitor data, with the list created empty so it can be filled directly.
 */
using System.Collections.Generic;

namespace SpeedMemory.Common.Model
{
    public class GetCompetitorListResponse : BaseResponse
    {
        public IList<CompetitorData> CompetitorList { get; set; }

        public GetCompetitorListResponse()
        {
            CompetitorList = new List<CompetitorData>();
        }
    }
}
