/*
 * Checks when a build runs after a commit, the links a build gives, identity by id and hashing,
 * the description of a build log, and how a file group splits its switches and normalizes its
 * extensions and type.
 */
using System;
using System.Collections.Generic;
using com.ralderia.codebeamer.persistence.dto;
using Xunit;

namespace Backend.Tests
{
	public class BuildTests
	{
		private static BuildDto Build(int id, string name)
		{
			BuildDto build = new BuildDto();
			build.setId(id);
			build.setName(name);
			return build;
		}

		[Fact]
		public void BuildRunsAfterCommitOnlyWhenEnabledWithADelay()
		{
			BuildDto build = Build(3, "nightly");
			build.Status = true;
			build.BuildAfterCommit = true;
			// Status and BuildAfterCommit alone are not enough for PostCommit. Setting a delay of
			// 5 makes it true, and turning the status off makes it false again.
			Assert.False(build.PostCommit);
			build.DelayAfterCommit = 5;
			Assert.True(build.PostCommit);
			build.Status = false;
			Assert.False(build.PostCommit);

			Assert.Equal("/proj/build/customize.do?build_id=3", build.UrlLink);
			Assert.Equal("[BUILD:3]", build.InterwikiLink);
		}

		[Fact]
		public void BuildsAreEqualByIdAndHashAsTheyCompare()
		{
			// Builds are equal by id alone, whatever their names. The HashSet lookup shows that
			// the hash agrees with this equality.
			Assert.True(Build(3, "nightly").Equals(Build(3, "weekly")));
			Assert.False(Build(3, "nightly").Equals(Build(4, "nightly")));
			Assert.Contains(Build(3, "weekly"), new HashSet<BuildDto> { Build(3, "nightly") });
		}

		[Fact]
		public void BuildLogNamesItsBuild()
		{
			BuildLogDto log = new BuildLogDto { Build = Build(3, "nightly"), Status = "ok" };
			log.setId(42);

			// ShortDescription joins the build's name and the log's own id with a # sign.
			Assert.Equal("nightly#42", log.ShortDescription);
			Assert.Equal("/proj/build/showMessages.do?log_id=42", log.UrlLink);
			Assert.Equal("[BUILDLOG:42]", log.InterwikiLink);
			Assert.Equal("[42] : ok", log.ToString());
		}

		[Fact]
		public void FileGroupSplitsItsSwitchesAndLowerCasesItsExtensions()
		{
			// Switches split on runs of spaces and tabs, so the double space gives no empty entry.
			// The extensions and the type come back in lower case.
			FileGroupDto group = new FileGroupDto("Source", "Java sources", ".JAVA .Jav", "javac", "-g  -nowarn\t-O");

			Assert.Equal(new object[] { "-g", "-nowarn", "-O" }, group.Switches);
			Assert.Equal(".java .jav", group.Extensions);
			Assert.Equal("source", group.Type);
			// The four-argument constructor leaves switches null, and Switches then gives an empty
			// list.
			Assert.Empty(new FileGroupDto("binary", null, null, null).Switches);
		}
	}
}
