/*
 * Models a release-service reply with a result part and an error part. The result's company id is
 * read from the JSON key empresa_id.
 */
namespace Gestor.Classes.WebService
{
    public class RetornoLiberacao
    {
        public LiberacaoResult Result { get; set; }
        public LiberacaoError Error { get; set; }
    }

    public class LiberacaoError
    {
        public int Code { get; set; }
        public string Message { get; set; }
        public string Details { get; set; }
    }

    public class LiberacaoResult
    {
        [Newtonsoft.Json.JsonProperty("empresa_id")]
        public int EmpresaId { get; set; }
        public string License { get; set; }
    }
}
