/*
 * Offers a UserDto whose setters throw NotSupportedException for the user properties overridden
 * here. State is copied in once through the UserDto copy constructor, which assigns the base
 * class's fields directly instead of calling these setters, so construction succeeds even though
 * the setters throw. Clone returns an ordinary UserDto, which is the way to obtain an editable
 * copy. Only the setters overridden below are blocked: members of UserDto such as HostName,
 * Browser, LoggedIn, LastLogin and setIndexed are not overridden and keep their behaviour.
 */
using System;

namespace com.ralderia.codebeamer.persistence.dto
{

	using ReadOnlyDto = com.ralderia.codebeamer.persistence.dto.@base.ReadOnlyDto;

	[Serializable] public class ReadOnlyUserDto : UserDto, ReadOnlyDto, ICloneable
	{

		/// <summary>
		/// Copies every field of user, including transient ones such as the password and the cached
		/// formatters.
		/// </summary>
		public ReadOnlyUserDto(UserDto user) : base(user)
		{
		}

		/// <summary>
		/// Leaves every field at its UserDto default, and none of the setters overridden below can
		/// change them afterwards.
		/// </summary>
		public ReadOnlyUserDto()
		{
		}

		/// <summary>
		/// Returns a writable UserDto built from this object's state.
		/// </summary>
		public override object Clone()
		{
			return new UserDto(this);
		}

		public override void setId(int? id)
		{
			throw new System.NotSupportedException("ReadOnlyUserDto.setId()");
		}

		/// <summary>
		/// The FirstName, LastName and Password properties on UserDto set their values through the
		/// virtual setFirstName, setLastName and setPassword, so those property setters throw here
		/// as well.
		/// </summary>
		public override void setName(string name)
		{
			throw new System.NotSupportedException("ReadOnlyUserDto.setName()");
		}

		/// <summary>
		/// In UserDto this method only calls setStatus, which is also blocked here.
		/// </summary>
		public override void setActivated(bool activated)
		{
			throw new System.NotSupportedException("ReadOnlyUserDto.setActivated()");
		}

		public override void setAddress(string address)
		{
			throw new System.NotSupportedException("ReadOnlyUserDto.setAddress()");
		}

		public override void setCity(string city)
		{
			throw new System.NotSupportedException("ReadOnlyUserDto.setCity()");
		}

		public override void setCompany(string company)
		{
			throw new System.NotSupportedException("ReadOnlyUserDto.setCompany()");
		}

		public override void setCountry(string country)
		{
			throw new System.NotSupportedException("ReadOnlyUserDto.setCountry()");
		}

		public override void setDateFormatPattern(string pattern)
		{
			throw new System.NotSupportedException("ReadOnlyUserDto.setDateFormatPattern()");
		}

		public override void setDateTimeFormatPattern(string pattern)
		{
			throw new System.NotSupportedException("ReadOnlyUserDto.setDateTimeFormatPattern()");
		}

		public override void setDivisionSize(string divisionSize)
		{
			throw new System.NotSupportedException("ReadOnlyUserDto.setDivisionSize()");
		}

		public override void setDownloadLimit(int downloadLimit)
		{
			throw new System.NotSupportedException("ReadOnlyUserDto.setDownloadLimit()");
		}

		/// <summary>
		/// UserDto trims the value or stores null, and here the call throws before any of that
		/// happens.
		/// </summary>
		public override void setEauthid(string eauthid)
		{
			throw new System.NotSupportedException("ReadOnlyUserDto.setEauthid()");
		}

		public override void setEmail(string email)
		{
			throw new System.NotSupportedException("ReadOnlyUserDto.setEmail()");
		}

		public override void setEmailClient(string emailClient)
		{
			throw new System.NotSupportedException("ReadOnlyUserDto.setEmailClient()");
		}

		public override void setFirstName(string firstName)
		{
			throw new System.NotSupportedException("ReadOnlyUserDto.setFirstName()");
		}

		public override void setLastName(string lastName)
		{
			throw new System.NotSupportedException("ReadOnlyUserDto.setLastName()");
		}

		/// <summary>
		/// Kind is an untyped object, and it is blocked here just like the string properties.
		/// </summary>
		public override void setKind(object kind)
		{
			throw new System.NotSupportedException("ReadOnlyUserDto.setKind()");
		}

		public override void setType(string type)
		{
			throw new System.NotSupportedException("ReadOnlyUserDto.setType()");
		}

		public override void setMobile(string mobile)
		{
			throw new System.NotSupportedException("ReadOnlyUserDto.setMobile()");
		}

		public override void setPassword(string password)
		{
			throw new System.NotSupportedException("ReadOnlyUserDto.setPassword()");
		}

		public override void setPhone(string phone)
		{
			throw new System.NotSupportedException("ReadOnlyUserDto.setPhone()");
		}

		/// <summary>
		/// Blocks replacing the registry date, which UserDto stores as a nullable DateTime.
		/// </summary>
		public override void setRegistryDate(DateTime? registryDate)
		{
			throw new System.NotSupportedException("ReadOnlyUserDto.setRegistryDate()");
		}

		public override void setScc(string scc)
		{
			throw new System.NotSupportedException("ReadOnlyUserDto.setScc()");
		}

		public override void setSkills(string skills)
		{
			throw new System.NotSupportedException("ReadOnlyUserDto.setSkills()");
		}

		public override void setSourceOfInterest(string sourceOfInterest)
		{
			throw new System.NotSupportedException("ReadOnlyUserDto.setSourceOfInterest()");
		}

		public override void setState(string state)
		{
			throw new System.NotSupportedException("ReadOnlyUserDto.setState()");
		}

		public override void setStatus(string status)
		{
			throw new System.NotSupportedException("ReadOnlyUserDto.setStatus()");
		}

		public override void setTeamSize(string teamSize)
		{
			throw new System.NotSupportedException("ReadOnlyUserDto.setTeamSize()");
		}

		/// <summary>
		/// Blocking this also keeps the cached time zone and date formatters from being rebuilt,
		/// since UserDto rebuilds them only inside setTimeZonePattern and the pattern setters.
		/// </summary>
		public override void setTimeZonePattern(string pattern)
		{
			throw new System.NotSupportedException("ReadOnlyUserDto.setTimeZonePattern()");
		}

		public override void setTitle(string title)
		{
			throw new System.NotSupportedException("ReadOnlyUserDto.setTitle()");
		}

		/// <summary>
		/// Zip is one of the parts MapUrl builds its query from, and this is the last of the
		/// blocked setters.
		/// </summary>
		public override void setZip(string zip)
		{
			throw new System.NotSupportedException("ReadOnlyUserDto.setZip()");
		}
	}

}
