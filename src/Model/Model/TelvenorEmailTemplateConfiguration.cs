/*
 * Plain settable data holder: a key, an optional language id, a source string and string-to-string
 * pairs.
 */
using System.Collections.Generic;

namespace GalbeLor.ProcessGateway.Model.Model
{
    public class TelvenorEmailTemplateConfiguration
    {
        public string Key { get; set; }
        public long? LangId { get; set; }
        public string Source { get; set; }
        public Dictionary<string, string> KeyValues { get; set; }
    }
}
