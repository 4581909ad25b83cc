/*
 * Response envelopes: ResponseDto<T> carries a typed Data payload beside Success and Error, while
 * ResultDto carries only Success and Error.
 */
namespace Gestor.Dto.Core
{
    public class ResponseDto<T>
    {
        public bool Success { get; set; }
        public T Data { get; set; }
        public string Error { get; set; } = null;
    }

    public class ResultDto
    {
        public bool Success { get; set; }
        public string Error { get; set; } = null;
    }
}
