namespace Gestor.Classes.WebService
{
    /// <summary>
    /// representa uma resposta de requisição a uma api WEB
    /// </summary>
    /// <typeparam name="T"></typeparam>
    public class ResponseResult<T>
    {
        /// <summary>
        /// Result is only meaningful when Success is true; otherwise Error describes the failure.
        /// </summary>
        public T Result { get; set; }
        public bool Success { get; set; }
        public ErrorResult Error { get; set; }
    }
}
