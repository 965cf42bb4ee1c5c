/*
 * Holds a geographic location as strings and derives a map query link and a comma-joined place
 * label from them. Every setter stores its value as given, except Region, which turns the literal
 * text "(null)" into a real null. MapUrl and Location are computed on each read from the stored
 * fields, so they always reflect what the setters last received.
 */
using System;

namespace com.ralderia.codebeamer.persistence.dto
{
	
	public class GeoLocationDto
	{
		/// <summary>
		/// Format template with two slots, which MapUrl fills with latitude and then longitude.
		/// </summary>
		private const System.String googleMapsUrl = "http://maps.google.com?q={0},{1}";
		private System.String country = null;
		private System.String region = null;
		private System.String city = null;
		private System.String zip = null;
		private System.String latitude = null;
		private System.String longitude = null;
		private System.String metroCode = null;
		private System.String areaCode = null;
		private System.String isp = null;
		private System.String organization = null;
		
		public virtual System.String Country
		{
			get
			{
				return country;
			}
			
			set
			{
				country = value;
			}
			
		}
		public virtual System.String Region
		{
			get
			{
				return region;
			}
			
			set
			{
				// The text "(null)" is stored as null, so Location shows an empty region for it.
				if ("(null)".Equals(value))
				{
					value = null;
				}
				region = value;
			}
			
		}
		public virtual System.String City
		{
			get
			{
				return city;
			}
			
			set
			{
				city = value;
			}
			
		}
		public virtual System.String Zip
		{
			get
			{
				return zip;
			}
			
			set
			{
				zip = value;
			}
			
		}
		public virtual System.String Latitude
		{
			get
			{
				return latitude;
			}
			
			set
			{
				latitude = value;
			}
			
		}
		public virtual System.String Longitude
		{
			get
			{
				return longitude;
			}
			
			set
			{
				longitude = value;
			}
			
		}
		public virtual System.String MetroCode
		{
			get
			{
				return metroCode;
			}
			
			set
			{
				metroCode = value;
			}
			
		}
		public virtual System.String AreaCode
		{
			get
			{
				return areaCode;
			}
			
			set
			{
				areaCode = value;
			}
			
		}
		public virtual System.String Isp
		{
			get
			{
				return isp;
			}
			
			set
			{
				isp = value;
			}
			
		}
		public virtual System.String Organization
		{
			get
			{
				return organization;
			}
			
			set
			{
				organization = value;
			}
			
		}
		public virtual System.String MapUrl
		{
			get
			{
				// Both coordinates are required; if either is missing there is no link rather than
				// a half-filled one.
				if (Latitude == null || Longitude == null)
				{
					return null;
				}
				else
				{
					return System.String.Format(googleMapsUrl, Latitude, Longitude);
				}
			}
			
		}
		public virtual System.String Location
		{
			get
			{
				// Null parts become empty strings, but both commas stay: country "DE", region null
				// and city "Berlin" give "DE,,Berlin".
				return (country == null?"":country) + "," + (region == null?"":region) + "," + (city == null?"":city);
			}
			
		}
		public override System.String ToString()
		{
			return Location;
		}
	}
}
