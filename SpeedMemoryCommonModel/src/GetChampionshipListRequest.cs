/*
 * Empty request; asking for the championship list takes no parameters.
 */
namespace SpeedMemory.Common.Model
{
    public class GetChampionshipListRequest : BaseRequest
    {
    }
}
