/*
 * Groups a form field name, a file name, a content type and the Stream with the file's data for
 * one upload.
 */
using System.IO;

namespace Gestor.Integracao.Seguro
{
    public class UploadFile
    {
        public UploadFile()
        {
        }

        public string Name { get; set; }

        public string Filename { get; set; }

        public string ContentType { get; set; }

        public Stream Stream { get; set; }
    }
}
