/*
 * Request carrying just the name for a new championship.
 */
namespace SpeedMemory.Common.Model
{
    public class CreateChampionshipRequest : BaseRequest
    {
        public string Name { get; set; }
    }
}
