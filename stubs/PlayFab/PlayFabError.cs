// Stand-in for the PlayFab SDK's error, error codes and settings (PlayFab SDK not available).
namespace PlayFab
{
    public enum PlayFabErrorCode
    {
        InvalidParams = 1000,
        AccountNotFound,
        NotAuthenticated,
        LinkedAccountAlreadyClaimed,
        SharedGroupNotFound,
        InvalidReceipt,
    }

    public static class PlayFabSettings
    {
        public static string TitleId;
    }

    public class PlayFabError
    {
        public string ApiEndpoint;
        public PlayFabErrorCode Error;
        public string ErrorMessage;
        public object CustomData;

        /// <summary>
        /// Gives only endpoint and message; the SDK's report also appends ErrorDetails.
        /// </summary>
        public string GenerateErrorReport()
        {
            return ApiEndpoint + ": " + ErrorMessage;
        }

        public override string ToString()
        {
            return GenerateErrorReport();
        }
    }
}
