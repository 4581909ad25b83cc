/*
 * Collects DataAnnotations ValidationResult entries in a list that starts empty; the two AddResult
 * overloads append a message, optionally tied to one property name.
 */
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;

namespace Gestor.Classes
{
    public class ValidationContextResults
    {
        private List<ValidationResult> _results;

        public ValidationContextResults()
        {
            Results = new List<ValidationResult>();
        }

        public List<ValidationResult> Results { get => _results; set => _results = value; }

        public void AddResult(string msg)
        {
            Results.Add(new ValidationResult(msg));
        }

        public void AddResult(string msg, string propertyName)
        {
            // The single name is wrapped in a one-element array as the result's member names.
            Results.Add(new ValidationResult(msg, new string[] { propertyName }));
        }
    }
}
