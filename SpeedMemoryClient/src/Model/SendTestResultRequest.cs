/*
 * One flat record covering all three test types: common fields, then each type's options, then
 * results. SMServiceClient reads only the fields for the chosen TestType. For example, VisibleTime
 * is sent only for ColorShapes and PunctuableDigits only for Digits; the other fields are ignored.
 */
namespace SpeedMemory.Client.Model
{
    using System;

    public class SendTestResultRequest : BaseRequest
    {
        public Guid IdCompetitor { get; set; }
        public int AttemptCount { get; set; }
        public TestType TestType { get; set; }

        #region Digits test
        public DigitFormatType DigitFormatType { get; set; }
        public int Digits { get; set; }
        public decimal Seconds { get; set; }
        #endregion

        #region ColorShapes test
        public decimal VisibleTime { get; set; } 
        #endregion

        #region Matrix test
        public int Rows { get; set; }
        public int Columns { get; set; }
        #endregion

        #region Test result
        public int Corrects { get; set; }
        public decimal Points { get; set; }
        public decimal PunctuableDigits { get; set; } 
        #endregion
    }
}
