/*
 * Translates between the client model and the shared service model (aliased s) in both directions.
 * Service responses become client responses, and client test-type and digit-format enums become
 * service enums for outgoing requests. Every conversion maps value by value with explicit
 * comparisons and throws FormatException for a null response or an enum value it has no branch
 * for. Adding an enum member on either side therefore needs a matching branch here.
 * ConvertResponseStatus is shared by all three response converters.
 */
namespace SpeedMemory.Client.Logic
{
    using System;
    using s = SpeedMemory.Common.Model;
    using SpeedMemory.Client.Model;

    public static class FormatHelper
    {
        /// <summary>
        /// Flattens the nested service competitor into top-level fields of the client response. The
        /// service's Name becomes CompetitorName, and Seat and Title keep their names.
        /// </summary>
        public static JoinCompetitionResponse ConvertJoinCompetitionResponse(s.JoinCompetitionResponse data)
        {
            if (data != null)
            {
                // An error reply may carry no competitor; its status and message still convert.
                s.CompetitorData competitor = data.CompetitorData ?? new s.CompetitorData();
                return new JoinCompetitionResponse
                {
                    IdCompetitor = competitor.IdCompetitor,
                    CompetitorName = competitor.Name,
                    Seat = competitor.Seat,
                    Title = competitor.Title,
                    Status = ConvertResponseStatus(data.Status),
                    ErrorMessage = data.ErrorMessage
                };
            }
            else
                throw new FormatException("Data is null");
        }

        /// <summary>
        /// Matches members by name rather than by numeric value, so the client and service enums
        /// may number their members differently. A value with no branch, such as a status that
        /// exists only on the service side, falls through to the FormatException, whose message
        /// includes that value.
        /// </summary>
        public static ResponseStatus ConvertResponseStatus(s.ResponseStatus data)
        {
            if (data == s.ResponseStatus.Success)
            {
                return ResponseStatus.Success;
            }
            else if (data == s.ResponseStatus.AuthenticationError)
            {
                return ResponseStatus.AuthenticationError;
            }
            else if (data == s.ResponseStatus.CompetitionFinished)
            {
                return ResponseStatus.CompetitionFinished;
            }
            else if (data == s.ResponseStatus.CompetitionInProgress)
            {
                return ResponseStatus.CompetitionInProgress;
            }
            else if (data == s.ResponseStatus.CompetitorNotFound)
            {
                return ResponseStatus.CompetitorNotFound;
            }
            else if (data == s.ResponseStatus.NoActiveChampionship)
            {
                return ResponseStatus.NoActiveChampionship;
            }
            else if(data == s.ResponseStatus.TestAlreadyPassed)
            {
                return ResponseStatus.TestAlreadyPassed;
            }
            else if (data == s.ResponseStatus.UnknownError)
            {
                return ResponseStatus.UnknownError;
            }
            else if (data == s.ResponseStatus.ValidationError)
            {
                return ResponseStatus.ValidationError;
            }
            throw new FormatException("Unknown response status[" + data + "]");
        }

        /// <summary>
        /// Client-to-service direction, used while building a test result request. Any value other
        /// than the three known types throws.
        /// </summary>
        public static s.TestType ConvertTestType(TestType data)
        {
            if (data == TestType.Digits)
            {
                return s.TestType.Digits;
            }
            else if (data == TestType.ColorShapes)
            {
                return s.TestType.ColorShapes;
            }
            else if (data == TestType.Matrix)
            {
                return s.TestType.Matrix;
            }
            throw new FormatException("Unknown test type[" + data + "]");
        }

        /// <summary>
        /// Carries only status and error text. A null reply throws FormatException instead of
        /// producing an error status; SMServiceClient catches that and reports UnknownError.
        /// </summary>
        public static SendTestResultResponse ConvertSendTestResultResponse(s.SendTestResultResponse data)
        {
            if (data != null)
            {
                return new SendTestResultResponse
                {
                    Status = ConvertResponseStatus(data.Status),
                    ErrorMessage = data.ErrorMessage
                };
            }
            throw new FormatException("Data is null");
        }

        /// <summary>
        /// Used only for Digits tests. Decimal and Binary map to the service members of the same
        /// name.
        /// </summary>
        public static s.DigitFormatType ConvertDigitFormatType(DigitFormatType data)
        {
            if (data == DigitFormatType.Decimal)
            {
                return s.DigitFormatType.Decimal;
            }
            else if (data == DigitFormatType.Binary)
            {
                return s.DigitFormatType.Binary;
            }
            throw new FormatException("Unknown digit format type[" + data + "]");
        }

        /// <summary>
        /// Copies IdUser unchanged next to the converted status and message.
        /// </summary>
        public static CreateUserResponse ConvertCreateUserResponse(s.CreateUserResponse data)
        {
            if (data != null)
            {
                return new CreateUserResponse
                {
                    IdUser = data.IdUser,
                    Status = ConvertResponseStatus(data.Status),
                    ErrorMessage = data.ErrorMessage
                };
            }
            throw new FormatException("Data is null");
        }
    }
}
