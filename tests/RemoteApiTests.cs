using System.Reflection;
using com.ralderia.codebeamer.persistence.dto;
using com.ralderia.codebeamer.remoting;
using Xunit;

namespace Backend.Tests
{
	public class RemoteApiTests
	{
		[Fact]
		public void ContractCarriesTheProjectPreferences()
		{
			// Methods are looked up by exact name, so renaming either one, or moving the
			// preferences parameter off index 1, fails this test.
			MethodInfo get = typeof(RemoteApi).GetMethod("getProjectPreferences");
			MethodInfo set = typeof(RemoteApi).GetMethod("setProjectPreferences");

			Assert.True(typeof(RemoteApi).IsInterface);
			Assert.Equal(typeof(ProjectPreferencesDto), get.ReturnType);
			Assert.Equal(typeof(ProjectPreferencesDto), set.GetParameters()[1].ParameterType);
		}
	}
}
