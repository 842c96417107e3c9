/*
 * Response returning a Championship record beside the inherited status fields.
 */
namespace SpeedMemory.Common.Model
{
    public class CreateChampionshipResponse : BaseResponse
    {
        public Championship Championship { get; set; }
    }
}
