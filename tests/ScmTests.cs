using System;
using System.Collections;
using System.Collections.Generic;
using com.ralderia.codebeamer.persistence.dto;
using Xunit;

namespace Backend.Tests
{
	public class ScmTests
	{
		private static ScmChangeFileDto ChangeFile(string dir, string file)
		{
			return new ScmChangeFileDto { DirName = dir, FileName = file };
		}

		/// <summary>
		/// The foreach casts every element to ScmChangeFileDto. Paths come out in enumeration
		/// order, so the assertions below also check the set's sort order.
		/// </summary>
		private static List<string> Paths(IEnumerable files)
		{
			List<string> paths = new List<string>();
			foreach (ScmChangeFileDto file in files)
			{
				paths.Add(file.Path);
			}
			return paths;
		}

		[Fact]
		public void ChangeSetKeepsItsFilesSortedAndFreeOfRepeatsAndCloneCopiesTheSets()
		{
			ScmChangeSetDto changeSet = new ScmChangeSetDto();
			changeSet.ChangeFiles.Add(ChangeFile("src", "b.cs"));
			changeSet.ChangeFiles.Add(ChangeFile("src", "a.cs"));
			// The leading slash is dropped, so this repeats the first file and is not kept.
			changeSet.ChangeFiles.Add(ChangeFile("/src", "b.cs"));
			// The repeated id 2 collapses, leaving two items.
			changeSet.TrackerItems = new SupportClass.TreeSetSupport(new[] { new TrackerItemDto(2), new TrackerItemDto(1), new TrackerItemDto(2) });

			Assert.Equal(new[] { "src/a.cs", "src/b.cs" }, Paths(changeSet.ChangeFiles));
			Assert.Equal(2, changeSet.TrackerItems.Count);
			Assert.True(changeSet.TrackerItems.Contains(new TrackerItemDto(1)));

			// The clone gets its own sets. Adding to them leaves the original's two files and two
			// items unchanged.
			ScmChangeSetDto clone = (ScmChangeSetDto) changeSet.Clone();
			clone.ChangeFiles.Add(ChangeFile("doc", "readme"));
			clone.TrackerItems.Add(new TrackerItemDto(3));
			Assert.Equal(new[] { "doc/readme", "src/a.cs", "src/b.cs" }, Paths(clone.ChangeFiles));
			Assert.Equal(2, changeSet.ChangeFiles.Count);
			Assert.Equal(2, changeSet.TrackerItems.Count);
			// A new change set has no tracker item set at all, not an empty one.
			Assert.Null(new ScmChangeSetDto().TrackerItems);
		}

		[Fact]
		public void ChangeFilePathsAreNormalised()
		{
			ScmChangeFileDto file = ChangeFile("\\src\\util", "Main.java");
			// A copy path keeps one leading slash, and a doubled one collapses to a single slash.
			file.CopyPath = "//old/Main.java";

			Assert.Equal("src/util/Main.java", file.Path);
			Assert.Equal("/old/Main.java", file.CopyPath);
			// A blank directory adds no separator, so the path is just the file name.
			Assert.Equal("Main.java", ChangeFile(" ", "Main.java").Path);
			// Equality uses the normalised path, so backslash and slash forms compare equal.
			Assert.True(file.Equals(ChangeFile("src/util", "Main.java")));
		}

		[Fact]
		public void SourceFilesJoinTheirDirectoryAndSortByProjectDirectoryAndName()
		{
			SourceFileDto file = new SourceFileDto();
			file.setName("Main.java");
			Assert.Equal("Main.java", file.Path);
			file.Directory = new SourceDirectoryDto();
			file.Directory.setName("src");
			Assert.Equal("src/Main.java", file.Path);

			SourceFileDto other = new SourceFileDto();
			other.setName("Alpha.java");
			other.Directory = file.Directory;
			// With the same project and directory, the name decides: Alpha before Main.
			Assert.True(other.CompareTo(file) < 0);
			// Project outranks name. The project with id 2 sorts after id 1 even though both share
			// a name and Alpha precedes Main.
			other.setProject(new ProjectDto(2, "P"));
			file.setProject(new ProjectDto(1, "P"));
			Assert.True(other.CompareTo(file) > 0);
		}

		[Fact]
		public void RowsAreParsedIntoSourceRecords()
		{
			// Row layout is a kind marker, then id, comment count and comment line count, each
			// parsed as an integer.
			SourceFileDto file = new SourceFileDto(new[] { "F", "8", "3", "12" });
			Assert.Equal(8, file.getId());
			Assert.Equal(3, file.Comments);
			Assert.Equal(12, file.CommentLines);

			// Cells 1 to 3 hold project, file and directory ids. Blank or whitespace cells become
			// null, and a multi-line author cell keeps only its first line.
			string[] row = { "S", "1", "2", "3", "java", "method", " ", "org.x", "Main", "run", "10", "20", "11", "19", "4", "1", "6", "2", "0", "void", "  ", "", "1", "5", " ", "", "Ann\n * more", "", "", "", "", "", "", "", "", "", "", "0", "0" };
			SourceFileSymbolDto symbol = new SourceFileSymbolDto(row);
			Assert.Equal(1, symbol.File.getProject().getId());
			Assert.Equal(2, symbol.File.getId());
			Assert.Equal(3, symbol.File.Directory.getId());
			Assert.Null(symbol.Template);
			Assert.Equal("run", symbol.Name);
			Assert.Equal("void", symbol.ReturnType);
			Assert.Null(symbol.ArgumentTypes);
			Assert.Equal("Ann", symbol.Author);

			// Same id layout as above. A blank class cell makes the referrer's class name null.
			string[] xref = { "X", "1", "2", "3", "java", "call", "org.x", " ", "run", "method", "org.y", "Util", "log", "10", "20", "4", "1", "4", "9", "public", "int", " " };
			SourceFileSymbolXrefDto reference = new SourceFileSymbolXrefDto(xref);
			Assert.Equal(2, reference.Referrer.File.getId());
			Assert.Null(reference.Referrer.ClassName);
			Assert.Equal("run", reference.Referrer.Name);
			Assert.Equal("Util", reference.Referred.ClassName);
			Assert.Equal("public", reference.Access);
			Assert.Equal("int", reference.Referrer.ArgumentTypes);
			Assert.Null(reference.Referred.ArgumentTypes);
			// A non-numeric id cell throws FormatException.
			Assert.Throws<FormatException>(() => new SourceFileSymbolXrefDto(new[] { "X", "one" }));
		}

		[Fact]
		public void RepositoryIsLocalWhenItsUrlLiesUnderTheRepositoryRoot()
		{
			// Environment variables are process-wide, so the old value is restored in finally for
			// later tests.
			string saved = Environment.GetEnvironmentVariable("SCM_REPOSITORY_DIR");
			try
			{
				ScmRepositoryDto repository = new ScmRepositoryDto { RepositoryURL = "file:///srv/repos/apollo" };
				// With no repository root configured, no URL counts as local.
				Environment.SetEnvironmentVariable("SCM_REPOSITORY_DIR", null);
				Assert.False(repository.LocalManagedRepository);

				// Only a file URL under the root is local. A sibling sharing the name prefix
				// (repos2) is not, nor is an svn URL with the same path.
				Environment.SetEnvironmentVariable("SCM_REPOSITORY_DIR", "/srv/repos/");
				Assert.True(repository.LocalManagedRepository);
				Assert.False(new ScmRepositoryDto { RepositoryURL = "file:///srv/repos2/apollo" }.LocalManagedRepository);
				Assert.False(new ScmRepositoryDto { RepositoryURL = "svn://srv/repos/apollo" }.LocalManagedRepository);
			}
			finally
			{
				Environment.SetEnvironmentVariable("SCM_REPOSITORY_DIR", saved);
			}
		}

		[Fact]
		public void MetricsAreCopiedIntoTheDailyStats()
		{
			// Names differ between the two records: CpdCpOccur lands in PmdCopyPastes. The double
			// ratio becomes a float, and 0.5 is exact in both.
			ChartSourceCodeMetricTrendDto trend = new ChartSourceCodeMetricTrendDto { SimianNumOfFiles = 4, PmdNumOfViolations = 9, CpdCpOccur = 3, CheckstyleFileErrorRatio = 0.5 };
			DailyProjectSourceCodeStatsDto daily = trend.copyToDailyProjectSourceCodeStatsDto(new DailyProjectSourceCodeStatsDto());
			Assert.Equal(4, daily.SimianFiles);
			Assert.Equal(9, daily.PmdViolations);
			Assert.Equal(3, daily.PmdCopyPastes);
			Assert.Equal(0.5f, daily.CheckstyleFileErrorRatio);

			DailyProjectSourceCodeStatsDto copy = new DailyProjectSourceCodeStatsDto();
			// Values flow from daily into the argument.
			daily.copyMetricsValuesToDailyStats(copy);
			Assert.Equal(3, copy.PmdCopyPastes);
			Assert.Equal(4, copy.SimianFiles);
		}

		[Fact]
		public void DirectoriesHashByIdAsTheyCompare()
		{
			DirectoryDto first = new DirectoryDto();
			first.setId(5);
			first.setName("src");
			DirectoryDto second = new DirectoryDto();
			second.setId(5);
			second.setName("lib");

			// Equality and hashing both use the id alone, so two directories with id 5 but
			// different names collide in a HashSet.
			Assert.True(first.Equals(second));
			Assert.Contains(second, new HashSet<DirectoryDto> { first });
		}
	}
}
