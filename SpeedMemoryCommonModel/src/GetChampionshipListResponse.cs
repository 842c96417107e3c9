/*
 * Response holding the championship list, initialised empty so callers can append entries right
 * away.
 */
using System.Collections.Generic;

namespace SpeedMemory.Common.Model
{
    public class GetChampionshipListResponse : BaseResponse
    {
        public IList<Championship> ChampionshipList { get; set; }

        public GetChampionshipListResponse()
        {
            ChampionshipList = new List<Championship>();
        }
    }
}
