/*
 * Wraps a DataRow and returns its Condition column unless a non-null value has been set on this
 * instance.
 */
using System;
using System.Data;

namespace DorriTec
{
	public class OrderCondition
	{
		public DataRow source;

		public OrderCondition(DataRow row)
		{
			this.source = row;
		}
	
		private Object condition ;
		public Object Condition
		{
			set
			{
				this.condition = value ;
			}
	
			get 
			{
				if( condition == null)
				{
					return this.source["Condition"] ;
				}
	
				return condition ;
			}
	
		}
		
	}
}
