/*
 * Wraps one DataRow and exposes four of its columns as properties that can be overridden per
 * instance. A getter returns the value set on this object when it is not null, and otherwise reads
 * the column from the row at call time; setters never write to the row.
 */
using System;
using System.Data;

namespace DorriTec
{
	public class Acceptances
	{
		public DataRow source;

		public Acceptances(DataRow row)
		{
			this.source = row;
		}
	
		private Object uRLName ;
		public Object URLName
		{
			set
			{
				this.uRLName = value ;
			}
	
			get 
			{
				// Only a C# null falls back to the row; a stored DBNull.Value is returned as is.
				if( uRLName == null)
				{
					return this.source["URLName"] ;
				}
	
				return uRLName ;
			}
	
		}
		
		private Object uRLFullName ;
		public Object URLFullName
		{
			set
			{
				this.uRLFullName = value ;
			}
	
			get 
			{
				if( uRLFullName == null)
				{
					return this.source["URLFullName"] ;
				}
	
				return uRLFullName ;
			}
	
		}
		
		private Object acceptanceFileName ;
		public Object AcceptanceFileName
		{
			set
			{
				this.acceptanceFileName = value ;
			}
	
			get 
			{
				if( acceptanceFileName == null)
				{
					return this.source["AcceptanceFileName"] ;
				}
	
				return acceptanceFileName ;
			}
	
		}
		
		private Object localFileName ;
		public Object LocalFileName
		{
			set
			{
				this.localFileName = value ;
			}
	
			get 
			{
				if( localFileName == null)
				{
					return this.source["LocalFileName"] ;
				}
	
				return localFileName ;
			}
	
		}
		
	}
}
