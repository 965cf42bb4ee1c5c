using com.ralderia.codebeamer.persistence.dto;
namespace com.ralderia.codebeamer.persistence.dto.@base
{
	
	/// <summary>
	/// For DTOs that belong to a project. The project returned may be loaded lazily, so read it
	/// only when it is really needed.
	/// </summary>
	public interface ProjectAwareDto:BaseDto
	{
		
		/// <summary> Returns the Project, use manually only!
		/// 
		/// </summary>
		/// <returns> the Project object, maybe lazy!
		/// </returns>
		ProjectDto getProject();
		
		/// <summary> Sets the Project
		/// 
		/// </summary>
		/// <param name="project">the Project to set
		/// </param>
		void  setProject(ProjectDto project);
	}
}
