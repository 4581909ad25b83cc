namespace Gestor.Classes.WebService
{
    /// <summary>
    /// representa um erro ao consumir uma api WEB
    /// </summary>
    public class ErrorResult
    {
        /// <summary>
        /// Code, Details and Message come as-is from the remote API.
        /// </summary>
        public int Code { get; set; }
        public string Details { get; set; }
        public string Message { get; set; }
    }
}
