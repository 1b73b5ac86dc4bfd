/*
 * Wraps a DataRow and exposes its columns as Object properties. Each returns an override set on
 * this instance when it is non-null, and otherwise reads the row's cell at call time.
 */
using System;
using System.Data;

namespace DorriTec
{
	public class OrderFareChange
	{
		public DataRow source;

		public OrderFareChange(DataRow row)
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
					return this.source["OrderIndex"] ;
				}
	
				return orderIndex ;
			}
	
		}
		
		private Object allFare ;
		public Object AllFare
		{
			set
			{
				this.allFare = value ;
			}
	
			get 
			{
				if( allFare == null)
				{
					// No figure is derived from another: setting AllFare leaves Profit and Fee at
					// their own values, and nothing is written back to the row.
					return this.source["AllFare"] ;
				}
	
				return allFare ;
			}
	
		}
		
		private Object profit ;
		public Object Profit
		{
			set
			{
				this.profit = value ;
			}
	
			get 
			{
				if( profit == null)
				{
					return this.source["Profit"] ;
				}
	
				return profit ;
			}
	
		}
		
		private Object fee ;
		public Object Fee
		{
			set
			{
				this.fee = value ;
			}
	
			get 
			{
				if( fee == null)
				{
					return this.source["Fee"] ;
				}
	
				return fee ;
			}
	
		}
		
		private Object memo ;
		public Object Memo
		{
			set
			{
				this.memo = value ;
			}
	
			get 
			{
				if( memo == null)
				{
					return this.source["Memo"] ;
				}
	
				return memo ;
			}
	
		}
		
		private Object updateDate ;
		public Object UpdateDate
		{
			set
			{
				this.updateDate = value ;
			}
	
			get 
			{
				if( updateDate == null)
				{
					// An UpdateDate set here is not stamped into the row; source["UpdateDate"]
					// keeps its stored value.
					return this.source["UpdateDate"] ;
				}
	
				return updateDate ;
			}
	
		}
		
	}
}
