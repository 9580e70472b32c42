/*
 * Holds one email send: recipients, subject, body and configuration. Callers pick a constructor by
 * how many recipient lists they have, and any list not passed stays null.
 */
using System.Collections.Generic;

namespace GalbeLor.ProcessGateway.Model.Model;

public class TelvenorEmailSendTemplate
{
    public IEnumerable<string> To { get; set; }
    public IEnumerable<string> Cc { get; set; }
    public IEnumerable<string> Bcc { get; set; }
    public string Subject { get; set; }
    public string Content { get; set; }
    public TelvenorEmailTemplateConfiguration Configuration { get; set; }

    /// <summary>
    /// This constructor is private, so outside code must use one of the public constructors, each
    /// of which sets To, Subject, Content and Configuration.
    /// </summary>
    private TelvenorEmailSendTemplate()
    {
    }

    public TelvenorEmailSendTemplate(IEnumerable<string> to, string subject, string content, TelvenorEmailTemplateConfiguration configuration)
    {
        To = to;
        Subject = subject;
        Content = content;
        Configuration = configuration;
    }
    
    /// <summary>
    /// Bcc stays null here. The lists are stored as references rather than copied, so later changes
    /// to the caller's list appear in the template.
    /// </summary>
    public TelvenorEmailSendTemplate(IEnumerable<string> to, string subject, string content, TelvenorEmailTemplateConfiguration configuration, List<string> cc)
    {
        To = to;
        Cc = cc;
        Subject = subject;
        Content = content;
        Configuration = configuration;
    }
    
    public TelvenorEmailSendTemplate(IEnumerable<string> to, string subject, string content, TelvenorEmailTemplateConfiguration configuration, List<string> cc, List<string> bcc)
    {
        To = to;
        Cc = cc;
        Bcc = bcc;
        Subject = subject;
        Content = content;
        Configuration = configuration;
    }
}
