/*
 * Wraps a DataRow and exposes three columns as Object properties, each returning a non-null
 * override set on this instance or else the row's cell.
 */
using System;
using System.Data;

namespace DorriTec
{
	public class OrderSubKey
	{
		public DataRow source;

		public OrderSubKey(DataRow row)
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
		
		private Object subKey ;
		public Object SubKey
		{
			set
			{
				this.subKey = value ;
			}
	
			get 
			{
				// A SubKey cell left empty comes back as DBNull.Value, which this null check
				// passes straight through.
				if( subKey == null)
				{
					return this.source["SubKey"] ;
				}
	
				return subKey ;
			}
	
		}
		
		private Object centerNum ;
		public Object CenterNum
		{
			set
			{
				this.centerNum = value ;
			}
	
			get 
			{
				if( centerNum == null)
				{
					return this.source["CenterNum"] ;
				}
	
				return centerNum ;
			}
	
		}
		
	}
}
