/*
 * Orders ReferableDto objects by short description, ignoring case, optionally reversed.
 */
using com.ralderia.codebeamer.persistence.dto.@base;

namespace com.ralderia.codebeamer.persistence.dto.@base
{

    public class DescriptionComparator : System.Collections.IComparer 
	{
		private bool descending;

		public DescriptionComparator() : this(false)
		{
		}

		public DescriptionComparator(bool descending)
		{
			this.descending = descending;
		}


		public virtual int Compare(object r1, object r2)
		{
			int retValue = -1;
			if (r1 == r2)
			{
				retValue = 0;
			}
			else if (r1 != null)
			{
				// A null sorts after any non-null value; with descending set, the sign flip puts
				// nulls first.
				retValue = r2 != null ? NamedDto.compareStringIgnoreCase(((ReferableDto) r1).ShortDescription, ((ReferableDto) r2).ShortDescription) : -1;
			}
			else if (r2 != null)
			{
				retValue = 1;
			}
			return descending ? -retValue : retValue;
		}
	}

}
