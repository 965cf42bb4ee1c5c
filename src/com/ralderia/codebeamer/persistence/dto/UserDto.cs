/*
 * Holds a user's login, contact details, preferences and session flags, and acts as a serializable
 * value that also implements IPrincipal. Credentials, cached formatters, the time zone, session
 * state and some profile fields are NonSerialized, so they do not survive serialization. The date
 * formatters and the time zone are built lazily and cached; setTimeZonePattern clears the time
 * zone and re-applies both format patterns so the cached formatters are rebuilt against it.
 * Equality is by id, ordering is by name with id as a tie-breaker, and helpers cover text search,
 * a map URL and splitting multi-address email strings. Of the IPrincipal members, Identity and
 * IsInRole throw NotSupportedException.
 */
using System;
using System.Security.Principal;
using System.Text;
using com.ralderia.codebeamer.persistence.dto.@base;

namespace com.ralderia.codebeamer.persistence.dto
{

	using HashCodeBuilder = org.apache.commons.lang.builder.HashCodeBuilder;
	using StringUtils = org.apache.commons.lang.StringUtils;

	[Serializable] public class UserDto : NamedDto, ReferableDto, IndexableDto, BaseDto, System.Security.Principal.IPrincipal
	{

		public const string INTERWIKI_LINK_TYPE = "USER";

		/// <summary>
		/// This and DEFAULT_DATE_FORMAT are the fallbacks used when a pattern is blank or rejected,
		/// and also by the lazy formatter getters.
		/// </summary>
		public const string DEFAULT_DATE_TIME_FORMAT = "MMM dd HH:mm yyyy";
		public const string DEFAULT_DATE_FORMAT = "MMM dd yyyy";

		private const string GOOGLE_MAPS_URL = "http://maps.google.com/?q=";

		/// <summary>
		/// splitEmails splits the email field on this delimiter.
		/// </summary>
		public const string MULTIPLE_EMAIL_DELIMITER = ";";

		/// <summary>
		/// The cached formatters are not serialized and are rebuilt on first use through DateFormat
		/// and DateTimeFormat.
		/// </summary>
		[NonSerialized] private FastDateFormat dateFormat;

		[NonSerialized] private FastDateFormat dateTimeFormat;

		[NonSerialized] private bool loggedIn = false;

		[NonSerialized] private bool authenticated = false;

		[NonSerialized] private TimeZone timeZone;

		[NonSerialized] private string eauthid = null;

		/// <summary>
		/// Not serialized, so a deserialized user has no password.
		/// </summary>
		[NonSerialized] private string password;

		public const string INACTIVATION = "inactivation";

		private string status;
		private string hostName;
		private string firstName;
		private string lastName;
		private string title;
		private string address;
		private string zip;
		private string city;
		private string state;
		[NonSerialized] private string sourceOfInterest;
		[NonSerialized] private string scc;
		[NonSerialized] private string teamSize;
		[NonSerialized] private string divisionSize;
		private string company;
		private string country;
		private string email;
		[NonSerialized] private string emailClient;
		private string phone;
		private string mobile;
		private string dateFormatPattern;
		private string dateTimeFormatPattern;
		private string timeZonePattern;
		[NonSerialized] private string browser;
		private string skills;
		private int? wikiHomepageId;
		private string referrerUrl;
		private DateTime? registryDate = null;
		private DateTime? lastLogin = null;
		/// <summary>
		/// Starts at -1 and is changed only through setDownloadLimit.
		/// </summary>
		[NonSerialized] private int downloadLimit = -1;
		private ValueType currentWorkSpaceId = null;
		[NonSerialized] private bool indexed = false;

		private string unused0;
		private string unused1;

		[NonSerialized] private System.Collections.ArrayList ldapName;

		private string type;

		private object kind;

		[NonSerialized] private GeoLocationDto geoLocation;

		/// <summary>
		/// Returns the user's full name.
		/// </summary>
		public virtual string RealName
		{
			// Returns null only when both name parts are null. Otherwise a missing part
			// concatenates as empty, so FirstName "Ann" with a null LastName gives "Ann ".
			get
			{
				if (FirstName == null && LastName == null)
				{
					return null;
				}

				return FirstName + " " + LastName;
			}
		}

		public virtual long LastLoginTime
		{
			set
			{
				// The value is read as .NET ticks; Authentication passes DateTime.Now.Ticks here.
				LastLogin = new DateTime(value);
			}
		}

		public virtual ValueType CurrentWorkSpaceId
		{
			get
			{
				return currentWorkSpaceId;
			}
			set
			{
				this.currentWorkSpaceId = value;
			}
		}

		public UserDto()
		{
		}

		public UserDto(int? userId) : base(userId, null)
		{
		}

		public UserDto(int? userId, string name) : base(userId, name)
		{
		}

		public UserDto(NamedDto user) : base(user)
		{
		}

		/// <summary>
		/// Assigns fields directly rather than through the virtual setters, which lets subclasses
		/// such as ReadOnlyUserDto reuse it. A null user leaves every field at its default.
		/// </summary>
		public UserDto(UserDto user) : base(user)
		{

			if (user != null)
			{
				this.address = user.getAddress();
				this.authenticated = user.Authenticated;
				this.browser = user.Browser;
				this.city = user.getCity();
				this.company = user.getCompany();
				this.country = user.getCountry();
				this.kind = user.getKind();
				this.currentWorkSpaceId = user.CurrentWorkSpaceId;
				// This reads the source's DateFormat getter, which builds a formatter from
				// DEFAULT_DATE_FORMAT if the source had none, so the copy always receives a
				// non-null formatter. DateTimeFormat below works the same way.
				this.dateFormat = user.DateFormat;
				this.dateFormatPattern = user.getDateFormatPattern();
				this.dateTimeFormat = user.DateTimeFormat;
				this.dateTimeFormatPattern = user.getDateTimeFormatPattern();
				this.divisionSize = user.getDivisionSize();
				this.downloadLimit = user.getDownloadLimit();
				this.eauthid = user.getEauthid();
				this.email = user.getEmail();
				this.emailClient = user.getEmailClient();
				this.firstName = user.getFirstName();
				this.geoLocation = user.GeoLocation;
				this.hostName = user.HostName;
				this.indexed = user.isIndexed();
				this.lastLogin = user.LastLogin;
				this.lastName = user.getLastName();
				this.loggedIn = user.LoggedIn;
				this.mobile = user.getMobile();
				this.password = user.getPassword();
				this.phone = user.getPhone();
				this.referrerUrl = user.ReferrerUrl;
				this.registryDate = user.getRegistryDate();
				this.scc = user.getScc();
				this.skills = user.getSkills();
				this.sourceOfInterest = user.getSourceOfInterest();
				this.state = user.getState();
				this.status = user.getStatus();
				this.teamSize = user.getTeamSize();
				this.timeZone = user.TimeZone;
				this.timeZonePattern = user.getTimeZonePattern();
				this.title = user.getTitle();
				this.type = user.getType();
				this.unused0 = user.Unused0;
				this.unused1 = user.Unused1;
				this.wikiHomepageId = user.WikiHomepageId;
				this.zip = user.getZip();
			}
		}

		public virtual FastDateFormat DateFormat
		{
			get
			{
				// A lazily built formatter uses DEFAULT_DATE_FORMAT, not dateFormatPattern; a
				// custom pattern takes effect only through setDateFormatPattern.
				if (dateFormat == null)
				{
					dateFormat = FastDateFormat.getInstance(DEFAULT_DATE_FORMAT, TimeZone);
				}
				return dateFormat;
			}
		}

		public virtual string DatePattern
		{
			get
			{
				return DateFormat.getPattern();
			}
		}

		public virtual FastDateFormat DateTimeFormat
		{
			get
			{
				if (dateTimeFormat == null)
				{
					dateTimeFormat = FastDateFormat.getInstance(DEFAULT_DATE_TIME_FORMAT, TimeZone);
				}
				return dateTimeFormat;
			}
		}

		public virtual string DateTimePattern
		{
			get
			{
				return DateTimeFormat.getPattern();
			}
		}

		public virtual bool Authenticated
		{
			get
			{
				return authenticated;
			}
		}

		public virtual bool Authentication
		{
			set
			{
				// Setting this to true also marks the user as logged in and stamps LastLogin with
				// the current time. Setting it to false clears only the authenticated flag and
				// leaves LoggedIn unchanged.
				authenticated = value;
				if (authenticated)
				{
					LoggedIn = true;
					LastLoginTime = DateTime.Now.Ticks;
				}
			}
		}


		public virtual bool LoggedIn
		{
			get
			{
				return loggedIn;
			}
			set
			{
				loggedIn = value;
			}
		}

		public virtual string HostName
		{
			get
			{
				return hostName;
			}
			set
			{
				hostName = value;
			}
		}

		public virtual System.Collections.IList Emails
		{
			get
			{
				// Re-parses the email field on every call, so the returned list is a fresh list
				// each time.
				return splitEmails(getEmail());
			}
		}

		public virtual TimeZone TimeZone
		{
			get
			{
				// The resolved zone is cached in timeZone until setTimeZonePattern clears it.
				if (timeZone == null)
				{
					if (timeZonePattern == null)
					{
						timeZone = TimeZone.CurrentTimeZone;
					}
					else
					{
						try
						{
							timeZone = TimeZone.CurrentTimeZone;
						}
						catch (Exception)
						{
							timeZone = TimeZone.CurrentTimeZone;
						}
					}
				}
				return timeZone;
			}
		}


		public virtual string Browser
		{
			get
			{
				return browser;
			}
			set
			{
				this.browser = value;
			}
		}



		public virtual int? WikiHomepageId
		{
			get
			{
				return wikiHomepageId;
			}
			set
			{
				wikiHomepageId = value;
			}
		}

		public virtual string ReferrerUrl
		{
			get
			{
				return referrerUrl;
			}
			set
			{
				this.referrerUrl = value;
			}
		}

		public virtual DateTime? LastLogin
		{
			get
			{
				return lastLogin;
			}
			set
			{
				this.lastLogin = value;
			}
		}

		public virtual string Unused0
		{
			get
			{
				return unused0;
			}
			set
			{
				unused0 = value;
			}
		}

		public virtual string Unused1
		{
			get
			{
				return unused1;
			}
			set
			{
				unused1 = value;
			}
		}

		public virtual string ShortDescription
		{
			get
			{
				return getName();
			}
		}

		public virtual string UrlLink
		{
			get
			{
				// Both links are built from the id; a null id is concatenated as an empty string.
				return "/userdata.do?user_id=" + getId();
			}
		}

		public virtual string InterwikiLink
		{
			get
			{
				return "[USER:" + getId() + "]";
			}
		}

		public virtual string IconUrl
		{
			get
			{
				return "/images/entity/user.gif";
			}
		}

		/// <summary>
		/// Returns the URL to Google Maps address finder. </summary>
		/// <returns> URL to the Google Maps address finder or empty string if the user
		///         location can not be defined.  </returns>
		public virtual string MapUrl
		{
			get
			{
				// Joins address, city, zip and country with commas. Commas inside each part become
				// spaces, so the separators stay unambiguous.
				StringBuilder buf = new StringBuilder();
				if (getAddress() != null)
				{
					buf.Append(getAddress().Replace(',', ' ').Trim());
				}
				buf.Append(',');
				if (getCity() != null)
				{
					buf.Append(getCity().Replace(',', ' ').Trim());
				}
				buf.Append(',');
				if (getZip() != null)
				{
					buf.Append(getZip().Replace(',', ' ').Trim());
				}
				buf.Append(',');
				if (getCountry() != null)
				{
					buf.Append(getCountry().Replace(',', ' ').Trim());
				}

				// With every part null the buffer is ",,," (length 3), which gives "". Zip "12"
				// alone gives ",,12," (length 5), which also gives "". Zip "123" gives length 6,
				// so the URL is produced with the query escaped.
				return buf.Length <= 5 ? "" :GOOGLE_MAPS_URL + Uri.EscapeDataString(buf.ToString());
			}
		}

		public virtual GeoLocationDto GeoLocation
		{
			get
			{
				return geoLocation;
			}
			set
			{
				this.geoLocation = value;
			}
		}

		public virtual System.Collections.ArrayList LdapName
		{
			get
			{
				return ldapName;
			}
			set
			{
					this.ldapName = value;
			}
		}

		public override int CompareTo(object obj)
		{

			int compValue = -1;

			// Same reference gives 0. Against a ReferableDto, the short descriptions (the name
			// here) are compared case-insensitively, and ties between two users fall back to
			// comparing ids. Against a GenericPrincipal, the name is compared with Identity.Name,
			// and anything else is passed to the base comparison.
			if (obj == this)
			{
				compValue = 0;
			}
			else if (obj is ReferableDto)
			{
				ReferableDto cmp = (ReferableDto) obj;
				compValue = NamedDto.compareStringIgnoreCase(ShortDescription, cmp.ShortDescription);
				if (compValue == 0 && cmp is UserDto)
				{

					compValue = IdentifiableDto.compareInteger(getId(), ((UserDto)cmp).getId());
				}
			}
			else if (obj is GenericPrincipal)
			{
				GenericPrincipal principal = (GenericPrincipal) obj;
				compValue = NamedDto.compareStringIgnoreCase(getName(), principal.Identity.Name);
			}
			else
			{
				compValue = base.CompareTo(obj);
			}

			return compValue;
		}

		public override bool Equals(object obj)
		{
			if (obj == this)
			{
				return true;
			}
			if (obj != null)
			{
				if (obj is UserDto)
				{
					// Users are equal when their ids match, and two users whose ids are both null
					// also count as equal.
					int? id = ((UserDto) obj).getId();
					return getId() == id || (getId() != null && id != null && getId().Equals(id));
				}
				if (obj is GenericPrincipal)
				{
					// Matching a principal is case-sensitive on the login name, unlike the
					// case-insensitive comparison in CompareTo.
					string login = ((GenericPrincipal) obj).Identity.Name;
					return getName() == login || (getName() != null && login != null && getName().Equals(login));
				}
			}
			return false;
		}

		public override int GetHashCode()
		{
			// Combines id and name on top of the fixed seeds 13 and 97 and a constant super value
			// of 45.
			return (new HashCodeBuilder(13,97)).appendSuper(45).append(getId()).append(getName()).toHashCode();
		}

		public virtual void setEauthid(string eauthid)
		{
			// A blank value is stored as null and any other value is trimmed, so "  abc " becomes
			// "abc".
			if (eauthid == null || eauthid.Trim().Length == 0)
			{
				this.eauthid = null;
			}
			else
			{
				this.eauthid = eauthid.Trim();
			}
		}


		public virtual string getEauthid()
		{
			return eauthid;
		}

		public virtual bool matches(string filter)
		{
			// A null, empty or "*" filter matches every user.
			if (filter == null || filter.Length == 0 || filter.Equals("*"))
			{
				return true;
			}
			// Searches case-insensitively for the filter as a substring of the name, real name,
			// email, company, address, phones, country, city, zip and skills. The name must be
			// non-null, because it is lowercased without a check; "SMI" matches a real name of
			// "Ann Smith".
			filter = filter.ToLower();
			string realName = RealName;
			return (getName().ToLower().IndexOf(filter) != -1 || (realName != null && realName.ToLower().IndexOf(filter) != -1) || (getEmail() != null && getEmail().ToLower().IndexOf(filter) != -1) || (getCompany() != null && getCompany().ToLower().IndexOf(filter) != -1) || (getAddress() != null && getAddress().ToLower().IndexOf(filter) != -1) || (getPhone() != null && getPhone().ToLower().IndexOf(filter) != -1) || (getMobile() != null && getMobile().ToLower().IndexOf(filter) != -1) || (getCountry() != null && getCountry().ToLower().IndexOf(filter) != -1) || (getCity() != null && getCity().ToLower().IndexOf(filter) != -1) || (getZip() != null && getZip().ToLower().IndexOf(filter) != -1) || (getSkills() != null && getSkills().ToLower().IndexOf(filter) != -1));
		}

		public virtual string getPassword()
		{
			return password;
		}

		public virtual void setPassword(string password)
		{
			this.password = password;
		}

		public virtual string getStatus()
		{
			return status;
		}

		public virtual void setStatus(string status)
		{
			this.status = status;
		}


		public virtual void setActivated(bool activated)
		{
			// Stores one of two literal status strings, and isActivated reads them back.
			setStatus(activated ? "activated" : "disabled");
		}

		public virtual bool isActivated()
		{
			// Only the first character is checked, so any status starting with lowercase 'a'
			// counts as activated, while null or empty does not.
			return (status != null && status.Length != 0 && status[0] == 'a');
		}

		public virtual string getType()
		{
			return type;
		}

		public virtual void setType(string type)
		{
			this.type = type;
		}

		public virtual object getKind()
		{
			return kind;
		}

		public virtual void setKind(object kind)
		{
			this.kind = kind;
		}

		public virtual string getFirstName()
		{
			return firstName;
		}

		public virtual void setFirstName(string firstName)
		{
			this.firstName = firstName;
		}

		public virtual string getLastName()
		{
			return lastName;
		}

		public virtual void setLastName(string lastName)
		{
			this.lastName = lastName;
		}

		public virtual string getTitle()
		{
			return title;
		}

		public virtual void setTitle(string title)
		{
			this.title = title;
		}

		public virtual string getAddress()
		{
			return address;
		}

		public virtual void setAddress(string address)
		{
			this.address = address;
		}

		public virtual string getZip()
		{
			return zip;
		}

		public virtual void setZip(string zip)
		{
			this.zip = zip;
		}

		public virtual string getCity()
		{
			return city;
		}

		public virtual void setCity(string city)
		{
			this.city = city;
		}

		public virtual string getState()
		{
			return state;
		}

		public virtual void setState(string state)
		{
			this.state = state;
		}

		public virtual string getSourceOfInterest()
		{
			return sourceOfInterest;
		}

		public virtual void setSourceOfInterest(string sourceOfInterest)
		{
			this.sourceOfInterest = sourceOfInterest;
		}

		public virtual string getScc()
		{
			return scc;
		}

		public virtual void setScc(string scc)
		{
			this.scc = scc;
		}

		public virtual string getTeamSize()
		{
			return teamSize;
		}

		public virtual void setTeamSize(string teamSize)
		{
			this.teamSize = teamSize;
		}

		public virtual string getDivisionSize()
		{
			return divisionSize;
		}

		public virtual void setDivisionSize(string divisionSize)
		{
			this.divisionSize = divisionSize;
		}

		public virtual string getCompany()
		{
			return company;
		}

		public virtual void setCompany(string company)
		{
			this.company = company;
		}

		public virtual string getCountry()
		{
			return country;
		}

		public virtual void setCountry(string country)
		{
			this.country = country;
		}

		public virtual string getEmail()
		{
			return email;
		}

		public virtual void setEmail(string email)
		{
			this.email = email;
		}

		public virtual string getEmailClient()
		{
			return emailClient;
		}

		public virtual void setEmailClient(string emailClient)
		{
			this.emailClient = emailClient;
		}

		public virtual string getPhone()
		{
			return phone;
		}

		public virtual void setPhone(string phone)
		{
			this.phone = phone;
		}

		public virtual string getMobile()
		{
			return mobile;
		}

		public virtual void setMobile(string mobile)
		{
			this.mobile = mobile;
		}

		public virtual string getDateFormatPattern()
		{
			return dateFormatPattern;
		}

		public virtual void setDateFormatPattern(string pattern)
		{
			try
			{
				// The pattern is trimmed, and a blank one is replaced by the default pattern
				// before the formatter is built.
				dateFormatPattern = trimToNull(pattern);
				if (dateFormatPattern == null)
				{
					dateFormatPattern = DEFAULT_DATE_FORMAT;
				}
				dateFormat = FastDateFormat.getInstance(dateFormatPattern, TimeZone);
			}
			catch (SystemException)
			{
				// If the pattern is rejected, the formatter falls back to the default while
				// dateFormatPattern keeps the rejected text, so the stored pattern and the
				// formatter can differ.
				dateFormat = FastDateFormat.getInstance(DEFAULT_DATE_FORMAT, TimeZone);
			}
		}

		public virtual string getDateTimeFormatPattern()
		{
			return dateTimeFormatPattern;
		}

		public virtual void setDateTimeFormatPattern(string pattern)
		{
			// Behaves like setDateFormatPattern, with the trim done before the try block; a
			// rejected pattern again leaves the stored text unchanged.
			dateTimeFormatPattern = trimToNull(pattern);
			try
			{
				if (dateTimeFormatPattern == null)
				{
					dateTimeFormatPattern = DEFAULT_DATE_TIME_FORMAT;
				}
				dateTimeFormat = FastDateFormat.getInstance(dateTimeFormatPattern, TimeZone);
			}
			catch (SystemException)
			{
				dateTimeFormat = FastDateFormat.getInstance(DEFAULT_DATE_TIME_FORMAT, TimeZone);
			}
		}

		public virtual string getTimeZonePattern()
		{
			return timeZonePattern;
		}

		public virtual void setTimeZonePattern(string pattern)
		{
			// The cache is cleared first so that the two setter calls below build their formatters
			// against a freshly resolved TimeZone rather than the old one.
			timeZone = null;
			timeZonePattern = trimToNull(pattern);
			// Re-applying the stored patterns also turns a null pattern into the default one, so
			// after this call both pattern fields are non-null.
			setDateTimeFormatPattern(getDateTimeFormatPattern());
			setDateFormatPattern(getDateFormatPattern());
		}

		public virtual int getDownloadLimit()
		{
			return downloadLimit;
		}

		public virtual void setDownloadLimit(int downloadLimit)
		{
			this.downloadLimit = downloadLimit;
		}

		public virtual string getSkills()
		{
			return skills;
		}

		public virtual void setSkills(string skills)
		{
			this.skills = skills;
		}

		public virtual DateTime? getRegistryDate()
		{
			return registryDate;
		}

		public virtual void setRegistryDate(DateTime? registryDate)
		{
			this.registryDate = registryDate;
		}

		public virtual bool isIndexed()
		{
			return indexed;
		}

		public virtual void setIndexed(bool indexed)
		{
			this.indexed = indexed;
		}

		private static string trimToNull(string str)
		{
			// Returns null for null or whitespace-only input and the trimmed text otherwise.
			if (str != null)
			{
				str = str.Trim();
				if (str.Length == 0)
				{
					str = null;
				}
			}
			return str;
		}

		public override string ToString()
		{
			string name = getName();
			// A null name gives " [5]" for id 5.
			return (name == null ? "" : name) + " [" + getId() + ']';
		}

		public static System.Collections.IList splitEmails(string multipleEmails)
		{
			System.Collections.IList emails = new System.Collections.ArrayList();
			// Null or blank input yields an empty list, never null.
			multipleEmails = StringUtils.trimToNull(multipleEmails);
			if (multipleEmails != null)
			{
				SupportClass.Tokenizer emailTokenizer = new SupportClass.Tokenizer(multipleEmails, MULTIPLE_EMAIL_DELIMITER);
				while (emailTokenizer.HasMoreTokens())
				{
					string email = StringUtils.trimToNull(emailTokenizer.NextToken());
					// Blank tokens are skipped, and exact duplicates are dropped while first-seen
					// order is kept, so "a; b;;a" yields [a, b]; the duplicate check is
					// case-sensitive.
					if (email != null && !emails.Contains(email))
					{
						emails.Add(email);
					}
				}
			}
			return emails;
		}

		/// <summary>
		/// Identity is part of IPrincipal but is not supported here, and reading it throws.
		/// </summary>
		public System.Security.Principal.IIdentity Identity
		{
			get
			{
				throw new System.NotSupportedException();
			}
		}

		public string FirstName
		{
			get
			{
				return firstName;
			}
			set
			{
				// Delegates to the virtual setter so that overrides, such as the throwing ones in
				// ReadOnlyUserDto, also apply to property assignment.
				setFirstName(value);
			}
		}

		public string LastName
		{
			get
			{
				return lastName;
			}
			set
			{
				setLastName(value);
			}
		}

		public string Password
		{
			get
			{
				return password;
			}
			set
			{
				setPassword(value);
			}
		}

		public bool IsInRole(string role)
		{
			// Role checks are not supported through IPrincipal, and any call throws.
			throw new System.NotSupportedException();
		}
	}

}
