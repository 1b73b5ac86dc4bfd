/*
 * Presents one DataRow as an object with eighteen Object properties, one per column name. Each
 * property keeps a private override that starts as null. Its getter returns that override when set
 * and otherwise indexes the row by the column name, so values come from the row until code assigns
 * them. Assigning null restores the row value. Because nothing is copied back, the row and any
 * other wrapper over it keep seeing the original column values.
 */
using System;
using System.Data;

namespace DorriTec
{
	public class CARD_MemberAccount
	{
		/// <summary>
		/// Public and reassignable. Getters index whichever row this field holds when they run,
		/// while overrides already set stay in place across a swap.
		/// </summary>
		public DataRow source;

		/// <summary>
		/// The row is stored as given, with no null check; a getter with no override then throws
		/// when it indexes a null row.
		/// </summary>
		public CARD_MemberAccount(DataRow row)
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
					// The DataRow string indexer throws ArgumentException if the table has no
					// column named OrderIndex, and an empty cell comes back as DBNull.Value, not
					// null.
					return this.source["OrderIndex"] ;
				}
	
				return orderIndex ;
			}
	
		}
		
		private Object ediDate ;
		public Object EdiDate
		{
			set
			{
				this.ediDate = value ;
			}
	
			get 
			{
				if( ediDate == null)
				{
					// The result is typed Object, so callers cast it; a DBNull.Value cell makes a
					// direct cast to DateTime throw InvalidCastException.
					return this.source["EdiDate"] ;
				}
	
				return ediDate ;
			}
	
		}
		
		private Object key01 ;
		public Object Key01
		{
			set
			{
				this.key01 = value ;
			}
	
			get 
			{
				if( key01 == null)
				{
					return this.source["Key01"] ;
				}
	
				return key01 ;
			}
	
		}
		
		private Object key02 ;
		public Object Key02
		{
			set
			{
				this.key02 = value ;
			}
	
			get 
			{
				if( key02 == null)
				{
					return this.source["Key02"] ;
				}
	
				return key02 ;
			}
	
		}
		
		private Object key03 ;
		public Object Key03
		{
			set
			{
				this.key03 = value ;
			}
	
			get 
			{
				if( key03 == null)
				{
					return this.source["Key03"] ;
				}
	
				return key03 ;
			}
	
		}
		
		private Object amt ;
		public Object Amt
		{
			set
			{
				this.amt = value ;
			}
	
			get 
			{
				// Example: with a row Amt of 5000, setting Amt to 7000 makes this getter return
				// 7000 while source["Amt"] stays 5000; setting Amt back to null returns 5000
				// again.
				if( amt == null)
				{
					return this.source["Amt"] ;
				}
	
				return amt ;
			}
	
		}
		
		private Object loadingArea ;
		public Object LoadingArea
		{
			set
			{
				this.loadingArea = value ;
			}
	
			get 
			{
				if( loadingArea == null)
				{
					return this.source["LoadingArea"] ;
				}
	
				return loadingArea ;
			}
	
		}
		
		private Object unloadingArea ;
		public Object UnloadingArea
		{
			set
			{
				this.unloadingArea = value ;
			}
	
			get 
			{
				if( unloadingArea == null)
				{
					return this.source["UnloadingArea"] ;
				}
	
				return unloadingArea ;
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
		
		private Object driverCompanyNumber ;
		public Object DriverCompanyNumber
		{
			set
			{
				this.driverCompanyNumber = value ;
			}
	
			get 
			{
				if( driverCompanyNumber == null)
				{
					return this.source["DriverCompanyNumber"] ;
				}
	
				return driverCompanyNumber ;
			}
	
		}
		
		private Object driverName ;
		public Object DriverName
		{
			set
			{
				this.driverName = value ;
			}
	
			get 
			{
				if( driverName == null)
				{
					return this.source["DriverName"] ;
				}
	
				return driverName ;
			}
	
		}
		
		private Object userName ;
		public Object UserName
		{
			set
			{
				this.userName = value ;
			}
	
			get 
			{
				if( userName == null)
				{
					return this.source["UserName"] ;
				}
	
				return userName ;
			}
	
		}
		
		private Object agentName ;
		public Object AgentName
		{
			set
			{
				this.agentName = value ;
			}
	
			get 
			{
				if( agentName == null)
				{
					return this.source["AgentName"] ;
				}
	
				return agentName ;
			}
	
		}
		
		private Object driverPhone ;
		public Object DriverPhone
		{
			set
			{
				this.driverPhone = value ;
			}
	
			get 
			{
				if( driverPhone == null)
				{
					return this.source["DriverPhone"] ;
				}
	
				return driverPhone ;
			}
	
		}
		
		private Object loadingDate ;
		public Object LoadingDate
		{
			set
			{
				this.loadingDate = value ;
			}
	
			get 
			{
				if( loadingDate == null)
				{
					return this.source["LoadingDate"] ;
				}
	
				return loadingDate ;
			}
	
		}
		
		private Object goodsMemo ;
		public Object GoodsMemo
		{
			set
			{
				this.goodsMemo = value ;
			}
	
			get 
			{
				if( goodsMemo == null)
				{
					return this.source["GoodsMemo"] ;
				}
	
				return goodsMemo ;
			}
	
		}
		
		private Object baseUrl ;
		public Object BaseUrl
		{
			set
			{
				this.baseUrl = value ;
			}
	
			get 
			{
				if( baseUrl == null)
				{
					return this.source["BaseUrl"] ;
				}
	
				return baseUrl ;
			}
	
		}
		
		private Object cargoInfoBaseUrl ;
		public Object CargoInfoBaseUrl
		{
			set
			{
				this.cargoInfoBaseUrl = value ;
			}
	
			get 
			{
				// As with every property here, DBNull.Value assigned through the setter counts as
				// an override and hides the row value, since only null falls through.
				if( cargoInfoBaseUrl == null)
				{
					return this.source["CargoInfoBaseUrl"] ;
				}
	
				return cargoInfoBaseUrl ;
			}
	
		}
		
	}
}
