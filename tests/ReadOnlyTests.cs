using System;
using System.Collections;
using com.ralderia.codebeamer.persistence.dto;
using com.ralderia.codebeamer.persistence.dto.@base;
using Xunit;

namespace Backend.Tests
{
	public class ReadOnlyTests
	{
		/// <summary>
		/// Cloning a read-only record must give a new, writable instance of the base type; the cast
		/// into T fails the test if the type differs.
		/// </summary>
		private static void AssertWritableClone<T>(ReadOnlyDto readOnly, Action<T> change) where T : class
		{
			object clone = readOnly.Clone();
			Assert.NotSame(readOnly, clone);
			Assert.False(clone is ReadOnlyDto);
			change((T) clone);
		}

		[Fact]
		public void ReadOnlyRecordsHoldTheSourceRefuseChangesAndCloneWritable()
		{
			UserDto user = new UserDto();
			user.setId(4);
			user.setName("ann");
			user.setEmail("ann@x");
			// The read-only wrapper shows the source's values and throws NotSupportedException on
			// every setter.
			ReadOnlyUserDto readOnlyUser = new ReadOnlyUserDto(user);
			Assert.Equal("ann", readOnlyUser.getName());
			Assert.Equal("ann@x", readOnlyUser.getEmail());
			Assert.Throws<NotSupportedException>(() => readOnlyUser.setName("bob"));
			AssertWritableClone<UserDto>(readOnlyUser, u => u.setName("bob"));

			ProjectDto project = new ProjectDto(3, "Apollo");
			project.setCreatedBy(user);
			ReadOnlyProjectDto readOnlyProject = new ReadOnlyProjectDto(project);
			Assert.Equal("Apollo", readOnlyProject.getName());
			// The creator is returned as the same instance, not a copy.
			Assert.Same(user, readOnlyProject.getCreatedBy());
			Assert.Throws<NotSupportedException>(() => readOnlyProject.setCreatedBy(null));
			AssertWritableClone<ProjectDto>(readOnlyProject, p => p.setName("Gemini"));

			TrackerDto tracker = new TrackerDto(5, "Bugs");
			tracker.setKeyName("BUG");
			ReadOnlyTrackerDto readOnlyTracker = new ReadOnlyTrackerDto(tracker);
			Assert.Equal("Bugs", readOnlyTracker.getName());
			Assert.Equal("BUG", readOnlyTracker.getKeyName());
			Assert.Throws<NotSupportedException>(() => readOnlyTracker.setKeyName("X"));
			AssertWritableClone<TrackerDto>(readOnlyTracker, t => t.setKeyName("X"));

			RoleDto role = new RoleDto(6, "Developer");
			role.setDetails("writes code");
			ReadOnlyRoleDto readOnlyRole = new ReadOnlyRoleDto(role);
			Assert.Equal("Developer", readOnlyRole.getName());
			Assert.Equal("writes code", readOnlyRole.getDetails());
			Assert.Throws<NotSupportedException>(() => readOnlyRole.setDetails(null));
			AssertWritableClone<RoleDto>(readOnlyRole, r => r.setDetails(null));

			GroupDto group = new GroupDto(7, 1, 9, 3);
			group.setName("Admins");
			ReadOnlyGroupDto readOnlyGroup = new ReadOnlyGroupDto(group);
			Assert.Equal("Admins", readOnlyGroup.getName());
			Assert.Equal(9, readOnlyGroup.getObjectId());
			Assert.Equal(3, readOnlyGroup.getProjectId());
			Assert.Throws<NotSupportedException>(() => readOnlyGroup.setProjectId(1));
			AssertWritableClone<GroupDto>(readOnlyGroup, g => g.setProjectId(1));

			ReadOnlyChoiceOptionDto readOnlyOption = new ReadOnlyChoiceOptionDto(new TrackerChoiceOptionDto(tracker, 7, 1, "Open", true, 2));
			Assert.Equal("Open", readOnlyOption.getName());
			Assert.Equal(2, readOnlyOption.getOffset());
			Assert.Throws<NotSupportedException>(() => readOnlyOption.setOffset(3));
			AssertWritableClone<TrackerChoiceOptionDto>(readOnlyOption, o => o.setOffset(3));

			TrackerLayoutLabelDto label = new TrackerLayoutLabelDto(TrackerLayoutLabelDto.NAME_LABEL_ID);
			label.setLabel("Summary");
			ReadOnlyLayoutLabelDto readOnlyLabel = new ReadOnlyLayoutLabelDto(label);
			Assert.Equal("Summary", readOnlyLabel.getLabel());
			Assert.Throws<NotSupportedException>(() => readOnlyLabel.setLabel("x"));
			AssertWritableClone<TrackerLayoutLabelDto>(readOnlyLabel, l => l.setLabel("x"));

			ReadOnlyLayoutDto readOnlyLayout = new ReadOnlyLayoutDto(new TrackerLayoutDto(tracker, new ArrayList { label }));
			// The layout wrapper hands out the source's own label and tracker instances.
			Assert.Same(label, readOnlyLayout.getField(TrackerLayoutLabelDto.NAME_LABEL_ID));
			Assert.Same(tracker, readOnlyLayout.getTracker());
			Assert.Throws<NotSupportedException>(() => readOnlyLayout.setFields(new ArrayList()));
			AssertWritableClone<TrackerLayoutDto>(readOnlyLayout, l => l.setFields(new ArrayList()));
		}
	}
}
