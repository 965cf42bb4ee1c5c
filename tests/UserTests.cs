using System;
using System.Security.Principal;
using com.ralderia.codebeamer.persistence.dto;
using Xunit;

namespace Backend.Tests
{
	public class UserTests
	{
		private static UserDto User(int? id, string name)
		{
			UserDto user = new UserDto();
			user.setId(id);
			user.setName(name);
			return user;
		}

		[Fact]
		public void UsersAreEqualByIdAndToAPrincipalByLoginName()
		{
			UserDto ann = User(5, "ann");

			// Users compare by id alone. Two users without an id are equal to each other.
			Assert.True(ann.Equals(User(5, "other")));
			Assert.False(ann.Equals(User(6, "ann")));
			Assert.True(User(null, "a").Equals(User(null, "b")));
			// Against a principal, the user's name is matched to the identity name instead of the
			// id.
			Assert.True(ann.Equals(new GenericPrincipal(new GenericIdentity("ann"), null)));
			Assert.False(ann.Equals(new GenericPrincipal(new GenericIdentity("bob"), null)));
		}

		[Fact]
		public void EmailsAreSplitTrimmedAndFreeOfRepeats()
		{
			// Input is split on semicolons and trimmed. Blank entries are dropped, and repeats are
			// removed in first-seen order.
			Assert.Equal(new object[] { "a@x", "b@x" }, UserDto.splitEmails(" a@x; ;b@x;a@x"));
			Assert.Empty(UserDto.splitEmails("  "));
			Assert.Empty(UserDto.splitEmails(null));

			UserDto user = User(1, "ann");
			// Emails splits the stored address string the same way.
			user.setEmail("ann@x;ann@y");
			Assert.Equal(new object[] { "ann@x", "ann@y" }, user.Emails);
		}

		[Fact]
		public void RealNameAndMatchesSearchTheUsersFields()
		{
			UserDto user = User(1, "ann");
			// With no first or last name, RealName is null rather than empty.
			Assert.Null(user.RealName);
			user.setFirstName("Ann");
			user.setLastName("Lee");
			user.setCity("Graz");

			Assert.Equal("Ann Lee", user.RealName);
			// A lone star matches anything. Other terms match case-insensitively within the real
			// name or other fields, so "N LE" hits the joined full name.
			Assert.True(user.matches("*"));
			Assert.True(user.matches("N LE"));
			Assert.True(user.matches("graz"));
			Assert.False(user.matches("vienna"));
		}

		[Fact]
		public void PatternsComeFromTheDateFormats()
		{
			UserDto user = User(1, "ann");
			Assert.Equal(UserDto.DEFAULT_DATE_FORMAT, user.DatePattern);
			Assert.Equal(UserDto.DEFAULT_DATE_TIME_FORMAT, user.DateTimePattern);

			user.setDateFormatPattern("dd.MM.yyyy");
			// A blank pattern falls back to the default, as if never set.
			user.setDateTimeFormatPattern(" ");
			Assert.Equal("dd.MM.yyyy", user.DatePattern);
			Assert.Equal(UserDto.DEFAULT_DATE_TIME_FORMAT, user.DateTimePattern);
		}

		[Fact]
		public void LoginTimeIsStampedFromTicks()
		{
			UserDto user = User(1, "ann");
			DateTime now = new DateTime(2024, 3, 5, 14, 30, 0);
			// LastLoginTime holds DateTime ticks, which LastLogin turns back into the same
			// instant.
			user.LastLoginTime = now.Ticks;
			Assert.Equal(now, user.LastLogin);
		}
	}
}
