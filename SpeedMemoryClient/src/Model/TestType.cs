/*
 * The three kinds of test; the chosen one decides which options and results are sent.
 */
namespace SpeedMemory.Client.Model
{
    public enum TestType {

        Digits,
        ColorShapes,
        Matrix
    }
}
