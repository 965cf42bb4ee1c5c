/*
 * Records a mapping from a source permission id to a target permission id, fixed at construction,
 * and orders mappings by source and then by target.
 */
using System;
using com.ralderia.codebeamer.persistence.dto;
using System.Text;


namespace com.ralderia.codebeamer.persistence.dto {



	[Serializable]
	public class PermissionMapping : IComparable
	{
		private int? from;

		private int? to;

	    public virtual int? From
	    {
	        get
	        {
	            return from;
	        }
	    }

	    public virtual int? To
	    {
	        get
	        {
	            return to;
	        }
	    }

	    public PermissionMapping(PermissionDto source, PermissionDto target)
		{
			// A null permission or a null id becomes 0, so From and To are never null and
			// CompareTo can read Value.
			this.from = source == null || source.getId() == null ? 0 : source.getId();
			this.to = target == null || target.getId() == null ? 0 : target.getId();
		}

		public override string ToString()
		{
			StringBuilder retValue = new StringBuilder(20);
			retValue.Append(from).Append(" -> ").Append(to);
			return retValue.ToString();
		}

		public virtual int CompareTo(object obj)
		{
			// Anything that is not a PermissionMapping, null included, compares as -1 and so never
			// Equals this one; 3 -> 5 against 3 -> 7 gives 0 and then -2.
			int? retValue = -1;
			if (obj is PermissionMapping)
			{
				PermissionMapping other = (PermissionMapping) obj;
				retValue = From - other.From;
				if (retValue == 0)
				{
					retValue = To - other.To;
				}
			}
			return retValue.Value;
		}

		public override bool Equals(object obj)
		{
			return CompareTo(obj) == 0;
		}

		public override int GetHashCode()
		{
			// From the two ids, as Equals compares them.
			return From.GetHashCode() * 31 + To.GetHashCode();
		}
	}

}
