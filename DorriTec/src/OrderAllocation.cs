/*
 * Wraps a DataRow and exposes its columns as Object properties. Each returns an in-memory override
 * when one is set and the row's current cell otherwise. The row is indexed by column name on every
 * read and never written, so the wrapper adds no caching or validation of its own.
 */
using System;
using System.Data;

namespace DorriTec
{
	public class OrderAllocation
	{
		/// <summary>
		/// Getters read this field at call time; assigning a different row redirects every property
		/// that has no override.
		/// </summary>
		public DataRow source;

		public OrderAllocation(DataRow row)
		{
			this.source = row;
		}
	
		private Object orderIndex ;
		public Object OrderIndex
		{
			set
			{
				this.orderIndex = value ;
			}
	
			get 
			{
				if( orderIndex == null)
				{
					// Missing columns surface here as ArgumentException from the DataRow indexer,
					// on first read rather than in the constructor.
					return this.source["OrderIndex"] ;
				}
	
				return orderIndex ;
			}
	
		}
		
		private Object name ;
		public Object Name
		{
			set
			{
				this.name = value ;
			}
	
			get 
			{
				if( name == null)
				{
					return this.source["Name"] ;
				}
	
				return name ;
			}
	
		}
		
		private Object phone ;
		public Object Phone
		{
			set
			{
				this.phone = value ;
			}
	
			get 
			{
				if( phone == null)
				{
					return this.source["Phone"] ;
				}
	
				return phone ;
			}
	
		}
		
		private Object carNumber ;
		public Object CarNumber
		{
			set
			{
				this.carNumber = value ;
			}
	
			get 
			{
				if( carNumber == null)
				{
					return this.source["CarNumber"] ;
				}
	
				return carNumber ;
			}
	
		}
		
		private Object ton ;
		public Object Ton
		{
			set
			{
				this.ton = value ;
			}
	
			get 
			{
				if( ton == null)
				{
					// Returns the stored cell object unchanged. Empty cells come back as
					// DBNull.Value, which is not null and so is returned rather than treated as
					// absent.
					return this.source["Ton"] ;
				}
	
				return ton ;
			}
	
		}
		
		private Object car ;
		public Object Car
		{
			set
			{
				this.car = value ;
			}
	
			get 
			{
				if( car == null)
				{
					return this.source["Car"] ;
				}
	
				return car ;
			}
	
		}
		
		private Object companyName ;
		public Object CompanyName
		{
			set
			{
				this.companyName = value ;
			}
	
			get 
			{
				if( companyName == null)
				{
					return this.source["CompanyName"] ;
				}
	
				return companyName ;
			}
	
		}
		
		private Object companyNumber ;
		public Object CompanyNumber
		{
			set
			{
				this.companyNumber = value ;
			}
	
			get 
			{
				if( companyNumber == null)
				{
					return this.source["CompanyNumber"] ;
				}
	
				return companyNumber ;
			}
	
		}
		
		private Object allocationMemberNum ;
		public Object AllocationMemberNum
		{
			set
			{
				this.allocationMemberNum = value ;
			}
	
			get 
			{
				if( allocationMemberNum == null)
				{
					// Overriding AllocationMemberNum does not touch AllocationCenterNum or
					// AllocationCenterName; each property falls back to its own column only.
					return this.source["AllocationMemberNum"] ;
				}
	
				return allocationMemberNum ;
			}
	
		}
		
		private Object allocationCenterName ;
		public Object AllocationCenterName
		{
			set
			{
				this.allocationCenterName = value ;
			}
	
			get 
			{
				if( allocationCenterName == null)
				{
					return this.source["AllocationCenterName"] ;
				}
	
				return allocationCenterName ;
			}
	
		}
		
		private Object allocationCenterNum ;
		public Object AllocationCenterNum
		{
			set
			{
				this.allocationCenterNum = value ;
			}
	
			get 
			{
				if( allocationCenterNum == null)
				{
					return this.source["AllocationCenterNum"] ;
				}
	
				return allocationCenterNum ;
			}
	
		}
		
		private Object insertDate ;
		public Object InsertDate
		{
			set
			{
				this.insertDate = value ;
			}
	
			get 
			{
				if( insertDate == null)
				{
					// Example: a cell holding a DateTime is returned boxed, and setting InsertDate
					// to null after an earlier override brings that cell value back.
					return this.source["InsertDate"] ;
				}
	
				return insertDate ;
			}
	
		}
		
	}
}
