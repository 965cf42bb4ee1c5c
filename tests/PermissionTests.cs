using System;
using System.Collections;
using System.Collections.Generic;
using com.ralderia.codebeamer.persistence.dto;
using Xunit;

namespace Backend.Tests
{
	public class PermissionTests
	{
		private static PermissionDto Permission(int id, string description)
		{
			PermissionDto permission = new PermissionDto(id);
			permission.setDescription(description);
			return permission;
		}

		[Fact]
		public void PermissionMappingsOrderAndCompareByTheirIds()
		{
			PermissionMapping mapping = new PermissionMapping(Permission(7, null), Permission(10, null));
			PermissionMapping same = new PermissionMapping(Permission(7, null), Permission(10, null));

			// Mappings are equal by the ids at both ends, so the set keeps one.
			Assert.True(mapping.Equals(same));
			Assert.Single(new HashSet<PermissionMapping> { mapping, same });
			// Ordering is by the source id first, then the target id: (7,10) before (7,11) but
			// after (6,20).
			Assert.True(mapping.CompareTo(new PermissionMapping(Permission(7, null), Permission(11, null))) < 0);
			Assert.True(mapping.CompareTo(new PermissionMapping(Permission(6, null), Permission(20, null))) > 0);
			// A missing permission reads as id 0.
			Assert.Equal(0, new PermissionMapping(null, null).From);
			Assert.Equal("7 -> 10", mapping.ToString());
		}

		[Fact]
		public void GroupRolePermissionComparersOrderByGroupRoleAndPermission()
		{
			GroupRolePermissionDto first = new GroupRolePermissionDto(new GroupDto(1), new RoleDto(2, "a"), Permission(3, "Write"), true);
			GroupRolePermissionDto second = new GroupRolePermissionDto(new GroupDto(2), new RoleDto(1, "b"), Permission(4, "read"), true);

			// Each comparator looks at one part only: group 1 before 2, role 2 after 1.
			Assert.True(new GroupRolePermissionDto.GroupComparator().Compare(first, second) < 0);
			Assert.True(new GroupRolePermissionDto.RoleComparator().Compare(first, second) > 0);
			// Permissions order by description ignoring case: by id 3 comes before 4 and ordinally
			// "Write" before "read", yet here "Write" comes after.
			Assert.True(new GroupRolePermissionDto.PermissionComparator().Compare(first, second) > 0);
			// ToString prints permission, role and group ids; missing parts print "-" or nothing.
			Assert.Equal("[3]-2-1", first.ToString());
			Assert.Equal("[-]--", new GroupRolePermissionDto().ToString());
		}

		[Fact]
		public void GroupsAndRolesAreEqualByIdAndRoleClonesAreLinked()
		{
			// A project id of 0 is read back as null.
			GroupDto group = new GroupDto(4, 2, 9, 0);
			Assert.Equal(2, group.getTypeId());
			Assert.Equal(9, group.getObjectId());
			Assert.Null(group.getProjectId());
			Assert.True(group.Equals(new GroupDto(4)));
			// Groups are equal by id, and two groups without ids are never equal.
			Assert.False(new GroupDto().Equals(new GroupDto()));

			RoleDto role = new RoleDto(6, "Developer");
			// A clone is marked linked while the original is not, and the two stay equal.
			RoleDto clone = (RoleDto) role.Clone();
			Assert.True(clone.isLinked());
			Assert.False(role.isLinked());
			Assert.True(role.Equals(clone));
		}

		[Fact]
		public void NavigationHistoryAndWorkingSetsCompareByTheirKeys()
		{
			UserDto user = new UserDto();
			user.setId(1);
			NavigationHistoryDto visit = new NavigationHistoryDto(user, DateTime.Now, NavigationHistoryDto.WIKIPAGE, 5);
			// A wiki page visit is stored with the REQUIREMENTS type id; a config item gets 9.
			Assert.Equal(TrackerTypeDto.REQUIREMENTS, visit.TypeId);
			Assert.Equal(9, new NavigationHistoryDto(user, null, NavigationHistoryDto.CONFIG_ITEM, 5).TypeId);
			// Visits are equal by user, type and object id; the time is ignored.
			Assert.True(visit.Equals(new NavigationHistoryDto(user, null, NavigationHistoryDto.WIKIPAGE, 5)));
			Assert.False(visit.Equals(new NavigationHistoryDto(user, null, NavigationHistoryDto.WIKIPAGE, 6)));
			Assert.False(visit.Equals(new NavigationHistoryDto(new UserDto(), null, NavigationHistoryDto.WIKIPAGE, 5)));

			WorkingSetDto set = new WorkingSetDto();
			set.setId(3);
			WorkingSetDto other = new WorkingSetDto();
			other.setId(3);
			other.setName("renamed");
			// Working sets are equal by id regardless of name, but an item with the same id never
			// equals a set.
			Assert.True(set.Equals(other));
			WorkingSetItemDto item = new WorkingSetItemDto();
			item.setId(3);
			Assert.False(item.Equals(set));
			Assert.True(item.Equals(new WorkingSetItemDto { Id = 3 }));
		}

		[Fact]
		public void ObjectFiltersNeedEqualOwnersAndEqualFilters()
		{
			ObjectFilterDto filter = new ObjectFilterDto(new ObjectFilterDto { Id = 1 }, 9, null, "q");

			// Both the owners, compared by their ids, and the filter values must match.
			Assert.True(filter.Equals(new ObjectFilterDto(new ObjectFilterDto { Id = 1 }, 9, null, "q")));
			Assert.False(filter.Equals(new ObjectFilterDto(new ObjectFilterDto { Id = 2 }, 9, null, "q")));
			Assert.False(filter.Equals(new ObjectFilterDto(new ObjectFilterDto { Id = 1 }, 8, null, "q")));
		}
	}
}
