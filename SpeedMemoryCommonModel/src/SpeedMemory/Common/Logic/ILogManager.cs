/*
 * Logging contract with one method for debug lines and one for error lines.
 */
namespace SpeedMemory.Common.Logic
{
    public interface ILogManager
    {
        void DebugLine(string text);
        void ErrorLine(string text);
    }
}
