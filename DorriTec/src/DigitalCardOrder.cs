/*
 * Wraps one DataRow and exposes its columns as Object properties that can be replaced in memory
 * one at a time. Each getter checks its own private field first and, when that is null, indexes
 * the row by a fixed column name, so a new instance reflects the row entirely. Overrides live only
 * in this object and are never written back.
 */
using System;
using System.Data;

namespace DorriTec
{
	public class DigitalCardOrder
	{
		/// <summary>
		/// Holds the row that every getter without an override reads. It is read on each call
		/// rather than copied, so edits made to the row later are visible.
		/// </summary>
		public DataRow source;

		/// <summary>
		/// No values are copied here; all private fields begin as null, so every property initially
		/// reads through to this row.
		/// </summary>
		public DigitalCardOrder(DataRow row)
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
		
		private Object accountState ;
		public Object AccountState
		{
			set
			{
				this.accountState = value ;
			}
	
			get 
			{
				if( accountState == null)
				{
					// Reading a row in the Deleted state through this indexer throws
					// DeletedRowInaccessibleException, so only properties with an override can be
					// read from a wrapper over a deleted row.
					return this.source["AccountState"] ;
				}
	
				return accountState ;
			}
	
		}
		
		private Object acceptanceCount ;
		public Object AcceptanceCount
		{
			set
			{
				this.acceptanceCount = value ;
			}
	
			get 
			{
				if( acceptanceCount == null)
				{
					return this.source["AcceptanceCount"] ;
				}
	
				return acceptanceCount ;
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
		
		private Object driverCarnumber ;
		public Object DriverCarnumber
		{
			set
			{
				this.driverCarnumber = value ;
			}
	
			get 
			{
				if( driverCarnumber == null)
				{
					// The column string is DriverCarnumber with a lower-case n, distinct from the
					// CarNumber column below; the literal must name an existing column or the
					// indexer throws ArgumentException.
					return this.source["DriverCarnumber"] ;
				}
	
				return driverCarnumber ;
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
		
		private Object driverPhoneNumber ;
		public Object DriverPhoneNumber
		{
			set
			{
				this.driverPhoneNumber = value ;
			}
	
			get 
			{
				if( driverPhoneNumber == null)
				{
					return this.source["DriverPhoneNumber"] ;
				}
	
				return driverPhoneNumber ;
			}
	
		}
		
		private Object memberName ;
		public Object MemberName
		{
			set
			{
				this.memberName = value ;
			}
	
			get 
			{
				if( memberName == null)
				{
					return this.source["MemberName"] ;
				}
	
				return memberName ;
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
		
		private Object bIZNO ;
		public Object BIZNO
		{
			set
			{
				this.bIZNO = value ;
			}
	
			get 
			{
				if( bIZNO == null)
				{
					return this.source["BIZNO"] ;
				}
	
				return bIZNO ;
			}
	
		}
		
		private Object phoneNumber ;
		public Object PhoneNumber
		{
			set
			{
				this.phoneNumber = value ;
			}
	
			get 
			{
				if( phoneNumber == null)
				{
					return this.source["PhoneNumber"] ;
				}
	
				return phoneNumber ;
			}
	
		}
		
		private Object franchiseeMemberNum ;
		public Object FranchiseeMemberNum
		{
			set
			{
				this.franchiseeMemberNum = value ;
			}
	
			get 
			{
				if( franchiseeMemberNum == null)
				{
					return this.source["FranchiseeMemberNum"] ;
				}
	
				return franchiseeMemberNum ;
			}
	
		}
		
		private Object requestMsg ;
		public Object RequestMsg
		{
			set
			{
				this.requestMsg = value ;
			}
	
			get 
			{
				if( requestMsg == null)
				{
					return this.source["RequestMsg"] ;
				}
	
				return requestMsg ;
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
		
		private Object aMT ;
		public Object AMT
		{
			set
			{
				this.aMT = value ;
			}
	
			get 
			{
				if( aMT == null)
				{
					// AMT, Money and Tax are separate columns read independently. No property here
					// derives one from another, so overriding one leaves the others at their row
					// values.
					return this.source["AMT"] ;
				}
	
				return aMT ;
			}
	
		}
		
		private Object money ;
		public Object Money
		{
			set
			{
				this.money = value ;
			}
	
			get 
			{
				if( money == null)
				{
					return this.source["Money"] ;
				}
	
				return money ;
			}
	
		}
		
		private Object tax ;
		public Object Tax
		{
			set
			{
				this.tax = value ;
			}
	
			get 
			{
				if( tax == null)
				{
					return this.source["Tax"] ;
				}
	
				return tax ;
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
					// Clearing an override by assigning null makes this return the row's current
					// Memo, which may differ from the value it held when the override was set.
					return this.source["Memo"] ;
				}
	
				return memo ;
			}
	
		}
		
	}
}
