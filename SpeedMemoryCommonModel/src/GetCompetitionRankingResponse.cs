/*
 * Response carrying ranking output data beside the inherited status fields.
 */
namespace SpeedMemory.Common.Model
{
    public class GetCompetitionRankingResponse : BaseResponse
    {
        public RankingOutputData OutputData { get; set; }
    }
}
