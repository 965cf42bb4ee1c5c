/*
 * Describes a mail inbox read from a server. It holds connection settings (server, protocol,
 * account, Passwd, SSL), sender filtering through AllowedEmails and ExtraAllowedEmails, and a
 * forum. The project is not stored: getProject reads it from the forum and setProject ignores its
 * argument, so the forum must be set before a project is needed. Identity is the id alone, and
 * GetHashCode follows it. The static parseMailServerPort splits a "host:port" server string into a
 * HostAndPort pair.
 */
namespace com.ralderia.codebeamer.persistence.dto {
using System;
using org.apache.commons.lang.builder;
using org.apache.commons.lang;
using com.ralderia.codebeamer.persistence.dto.@base;

[System.Serializable]
public class InboxDto : ArtifactDto
{

    /**
     * All emails allowged
     */
    public const string ALLOWED_EMAILS_ALL = "all";

    /**
     * Only from emails that pertain to registered codeBeamer accounts
     */
    public const string ALLOWED_EMAILS_ALL_CB = "all_cb";

    /**
     * Only emails from project members
     */
    public const string ALLOWED_EMAILS_PROJECT_MEMBERS = "project_members";

    /*
     * The allowed email setting value for default inbox
     */
    private Nullable<int> defaultUserId = null;
    /// <summary>
    /// Starts as ALLOWED_EMAILS_ALL. The setter accepts any string, not only the three constants
    /// above.
    /// </summary>
    private string allowedEmails = ALLOWED_EMAILS_ALL;

    /** delete from mail server after read? */

    private bool deleteFromServer = true;
    /// <summary>
    /// New inboxes start enabled.
    /// </summary>
    private bool enabled = true;
    /**
     * Forum to create incidents
     */
    private ForumDto forum;
    private string email;
    private string server;
    private string account;
    /// <summary>
    /// Stored as a plain string; ToString leaves it out.
    /// </summary>
    private string passwd;
    private string protocol;
    private string extraAllowedEmails;
    private bool useSSL;
    private bool defaultInbox;
    /// <summary>
    /// Null until the first assignment.
    /// </summary>
    private Nullable<DateTime> lastAccessAt = null;

    public virtual string Account {
        get {
            return this.account;
        }
        set {
            this.account = value;
        }
    }

    public virtual string AllowedEmails {
        get {
            return this.allowedEmails;
        }
        set {
            this.allowedEmails = value;
        }
    }

    public virtual Nullable<int> DefaultUserId {
        get {
            return this.defaultUserId;
        }
        set {
            this.defaultUserId = value;
        }
    }

    public virtual bool DeleteFromServer {
        get {
            return this.deleteFromServer;
        }
        set {
            this.deleteFromServer = value;
        }
    }

    public virtual string Email {
        get {
            return this.email;
        }
        set {
            this.email = value;
        }
    }

    public virtual bool Enabled {
        get {
            return this.enabled;
        }
        set {
            this.enabled = value;
        }
    }

    public virtual string ExtraAllowedEmails {
        get {
            return this.extraAllowedEmails;
        }
        set {
            this.extraAllowedEmails = value;
        }
    }

    public virtual ForumDto Forum {
        get {
            return this.forum;
        }
        set {
            this.forum = value;
        }
    }

    public virtual string Passwd {
        get {
            return this.passwd;
        }
        set {
            this.passwd = value;
        }
    }

    public virtual string Protocol {
        get {
            return this.protocol;
        }
        set {
            this.protocol = value;
        }
    }

    public virtual string Server {
        get {
            return this.server;
        }
        set {
            this.server = value;
        }
    }

    public virtual bool UseSsl {
        get {
            return this.useSSL;
        }
        set {
            this.useSSL = value;
        }
    }

    public virtual bool DefaultInbox {
        get {
            return this.defaultInbox;
        }
        set {
            this.defaultInbox = value;
        }
    }

    public virtual Nullable<DateTime> LastAccessAt {
        get {
            return this.lastAccessAt;
        }
        set {
            this.lastAccessAt = value;
        }
    }

    public override ProjectDto getProject() {
        // Derived from the forum, and null when no forum is set.
        return forum == null ? null : forum.getProject();
    }
    /// <summary>
    /// Empty body: a project passed in is dropped, since getProject always reads the forum's
    /// project.
    /// </summary>
    public override void setProject(ProjectDto project) {
    }

    public override bool Equals(object obj) {
        if (obj == this)
            return true;
        if (!(obj is InboxDto)) {
            return false;
        }

        // An inbox without an id equals only itself, through the reference check. With an id, any
        // InboxDto carrying the same id is equal.
        return getId().HasValue && getId().Equals(((InboxDto)obj).getId());
    }


    public override int GetHashCode() {
        // Uses only constants and the id, matching the rule in Equals.
        return new HashCodeBuilder(61, 83).appendSuper(47).append(getId()).toHashCode();
    }


    public override string ToString() {

        // Name "Support", id 4, server "srv", protocol "pop3", account "a" and not default give
        // "Support [4 server=srv, protocol=pop3, account=a, default=False]".
        return getName() + " [" + getId() + " server=" + server +
            ", protocol=" + protocol + ", account=" + account +
            ", default=" + defaultInbox + "]";
    }

    /// <summary>
    /// Holder for a parsed host and an optional port, using public mutable fields.
    /// </summary>
    public class HostAndPort {
        public string host;
        public Nullable<int> port;
        public HostAndPort(string host, Nullable<int> port) {
            this.host = host;
            this.port = port;
        }
    }

    public static InboxDto.HostAndPort parseMailServerPort(string mailServer) {
        try {
            // Splits at the first colon, so "srv:995" gives host "srv" and port 995. With a second
            // colon, the rest of the string becomes the port text and fails to parse.
            int colonIndex = mailServer.IndexOf(":");
            if (colonIndex == -1) {
                // With no colon, the whole string is the host and the port stays null.
                return new InboxDto.HostAndPort(mailServer, null);
            }


            string host = mailServer.Substring(0, colonIndex);
            string portString = mailServer.Substring(colonIndex + 1);
            // An empty port as in "srv:", or non-digit text, throws FormatException and is caught
            // below. A number beyond int range raises OverflowException, which is not caught here.
            Nullable<int> port = int.Parse(portString);
            return new InboxDto.HostAndPort(host, port);

        } catch (FormatException) {
            // Rethrows with the whole server string in the message; the original exception is not
            // attached.
            throw new FormatException("Invalid port number in server name:" +
                    mailServer);
        }
    }


}

}
