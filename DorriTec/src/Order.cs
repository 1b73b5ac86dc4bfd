/*
 * Views one DataRow through a long list of Object properties, each bound to one column by a string
 * literal. Every property follows the same rule: a non-null value assigned through the setter
 * wins, and otherwise the getter indexes the row afresh on each read. The class does no parsing,
 * validation or type conversion. Callers therefore receive the raw column object, including
 * DBNull.Value for empty cells, and must cast it themselves. Setters do not write to the row, so
 * code that saves the row must assign source columns directly.
 */
using System;
using System.Data;

namespace DorriTec
{
	public class Order
	{
		/// <summary>
		/// Shared by every getter. Reassigning it switches all non-overridden properties to the new
		/// row at once, while overrides already set remain.
		/// </summary>
		public DataRow source;

		/// <summary>
		/// The constructor stores the reference only and reads no column, so a row lacking a column
		/// fails later, on the first read of that property.
		/// </summary>
		public Order(DataRow row)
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
					// Example: a row with OrderIndex 12 gives 12 here. After OrderIndex = 30 the
					// getter gives 30, and after OrderIndex = null it gives 12 again if the row is
					// unchanged.
					return this.source["OrderIndex"] ;
				}
	
				return orderIndex ;
			}
	
		}
		
		private Object memberNum ;
		public Object MemberNum
		{
			set
			{
				this.memberNum = value ;
			}
	
			get 
			{
				if( memberNum == null)
				{
					return this.source["MemberNum"] ;
				}
	
				return memberNum ;
			}
	
		}
		
		private Object insertOrderCenter ;
		public Object InsertOrderCenter
		{
			set
			{
				this.insertOrderCenter = value ;
			}
	
			get 
			{
				if( insertOrderCenter == null)
				{
					return this.source["InsertOrderCenter"] ;
				}
	
				return insertOrderCenter ;
			}
	
		}
		
		private Object agencyPayment ;
		public Object AgencyPayment
		{
			set
			{
				this.agencyPayment = value ;
			}
	
			get 
			{
				if( agencyPayment == null)
				{
					return this.source["AgencyPayment"] ;
				}
	
				return agencyPayment ;
			}
	
		}
		
		private Object nLD_LCODE ;
		public Object NLD_LCODE
		{
			set
			{
				this.nLD_LCODE = value ;
			}
	
			get 
			{
				if( nLD_LCODE == null)
				{
					// Returns the cell object as stored, boxed if the column type is a value type;
					// nothing here converts or trims it.
					return this.source["NLD_LCODE"] ;
				}
	
				return nLD_LCODE ;
			}
	
		}
		
		private Object nLD_UCODE ;
		public Object NLD_UCODE
		{
			set
			{
				this.nLD_UCODE = value ;
			}
	
			get 
			{
				if( nLD_UCODE == null)
				{
					return this.source["NLD_UCODE"] ;
				}
	
				return nLD_UCODE ;
			}
	
		}
		
		private Object lAreaGugunCode ;
		public Object LAreaGugunCode
		{
			set
			{
				this.lAreaGugunCode = value ;
			}
	
			get 
			{
				if( lAreaGugunCode == null)
				{
					return this.source["LAreaGugunCode"] ;
				}
	
				return lAreaGugunCode ;
			}
	
		}
		
		private Object uAreaGugunCode ;
		public Object UAreaGugunCode
		{
			set
			{
				this.uAreaGugunCode = value ;
			}
	
			get 
			{
				if( uAreaGugunCode == null)
				{
					return this.source["UAreaGugunCode"] ;
				}
	
				return uAreaGugunCode ;
			}
	
		}
		
		private Object isAppView ;
		public Object IsAppView
		{
			set
			{
				this.isAppView = value ;
			}
	
			get 
			{
				if( isAppView == null)
				{
					// This yields Object, so a test such as (bool)IsAppView throws
					// InvalidCastException when the cell holds DBNull.Value or a non-bool type.
					return this.source["IsAppView"] ;
				}
	
				return isAppView ;
			}
	
		}
		
		private Object connectPhoneView ;
		public Object ConnectPhoneView
		{
			set
			{
				this.connectPhoneView = value ;
			}
	
			get 
			{
				if( connectPhoneView == null)
				{
					return this.source["ConnectPhoneView"] ;
				}
	
				return connectPhoneView ;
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
					// LoadingDate and UnloadingDate are read from their own columns with no
					// ordering check between them.
					return this.source["LoadingDate"] ;
				}
	
				return loadingDate ;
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
		
		private Object unloadingDate ;
		public Object UnloadingDate
		{
			set
			{
				this.unloadingDate = value ;
			}
	
			get 
			{
				if( unloadingDate == null)
				{
					return this.source["UnloadingDate"] ;
				}
	
				return unloadingDate ;
			}
	
		}
		
		private Object loadingTime ;
		public Object LoadingTime
		{
			set
			{
				this.loadingTime = value ;
			}
	
			get 
			{
				if( loadingTime == null)
				{
					// The time columns are separate from the date columns above; this getter does
					// not combine LoadingTime with LoadingDate.
					return this.source["LoadingTime"] ;
				}
	
				return loadingTime ;
			}
	
		}
		
		private Object unLoadingTime ;
		public Object UnLoadingTime
		{
			set
			{
				this.unLoadingTime = value ;
			}
	
			get 
			{
				if( unLoadingTime == null)
				{
					// The literal is UnLoadingTime with a capital L, while the date column uses
					// UnloadingDate. A rename in the table has to be matched to each literal
					// separately.
					return this.source["UnLoadingTime"] ;
				}
	
				return unLoadingTime ;
			}
	
		}
		
		private Object loadingType ;
		public Object LoadingType
		{
			set
			{
				this.loadingType = value ;
			}
	
			get 
			{
				if( loadingType == null)
				{
					return this.source["LoadingType"] ;
				}
	
				return loadingType ;
			}
	
		}
		
		private Object unloadingType ;
		public Object UnloadingType
		{
			set
			{
				this.unloadingType = value ;
			}
	
			get 
			{
				if( unloadingType == null)
				{
					return this.source["UnloadingType"] ;
				}
	
				return unloadingType ;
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
					// Ton and Weight are independent columns; setting one through its property
					// leaves the other at its row value.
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
		
		private Object mix ;
		public Object Mix
		{
			set
			{
				this.mix = value ;
			}
	
			get 
			{
				if( mix == null)
				{
					return this.source["Mix"] ;
				}
	
				return mix ;
			}
	
		}
		
		private Object mixLen ;
		public Object MixLen
		{
			set
			{
				this.mixLen = value ;
			}
	
			get 
			{
				if( mixLen == null)
				{
					return this.source["MixLen"] ;
				}
	
				return mixLen ;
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
					// AllFare, Profit and Fee are not tied together here. Overriding AllFare does
					// not recompute Profit or Fee, which keep returning their own row or override
					// values.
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
		
		private Object payType ;
		public Object PayType
		{
			set
			{
				this.payType = value ;
			}
	
			get 
			{
				if( payType == null)
				{
					// An override set on PayType persists after source is pointed at another row,
					// because the private field is not reset by that assignment.
					return this.source["PayType"] ;
				}
	
				return payType ;
			}
	
		}
		
		private Object payTime ;
		public Object PayTime
		{
			set
			{
				this.payTime = value ;
			}
	
			get 
			{
				if( payTime == null)
				{
					return this.source["PayTime"] ;
				}
	
				return payTime ;
			}
	
		}
		
		private Object connectPhone ;
		public Object ConnectPhone
		{
			set
			{
				this.connectPhone = value ;
			}
	
			get 
			{
				if( connectPhone == null)
				{
					return this.source["ConnectPhone"] ;
				}
	
				return connectPhone ;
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
		
		private Object hostName ;
		public Object HostName
		{
			set
			{
				this.hostName = value ;
			}
	
			get 
			{
				if( hostName == null)
				{
					return this.source["HostName"] ;
				}
	
				return hostName ;
			}
	
		}
		
		private Object hostTel ;
		public Object HostTel
		{
			set
			{
				this.hostTel = value ;
			}
	
			get 
			{
				if( hostTel == null)
				{
					return this.source["HostTel"] ;
				}
	
				return hostTel ;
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
					// Because the getter reads on every call, an InsertDate changed in the row by
					// other code after construction is seen here unless an override is set.
					return this.source["InsertDate"] ;
				}
	
				return insertDate ;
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
					return this.source["UpdateDate"] ;
				}
	
				return updateDate ;
			}
	
		}
		
		private Object cancelDate ;
		public Object CancelDate
		{
			set
			{
				this.cancelDate = value ;
			}
	
			get 
			{
				if( cancelDate == null)
				{
					// No cancelled state is derived here; CancelDate and CancelRequestDate simply
					// return whatever their cells hold, DBNull.Value when empty.
					return this.source["CancelDate"] ;
				}
	
				return cancelDate ;
			}
	
		}
		
		private Object cancelRequestDate ;
		public Object CancelRequestDate
		{
			set
			{
				this.cancelRequestDate = value ;
			}
	
			get 
			{
				if( cancelRequestDate == null)
				{
					return this.source["CancelRequestDate"] ;
				}
	
				return cancelRequestDate ;
			}
	
		}
		
		private Object updateNumber ;
		public Object UpdateNumber
		{
			set
			{
				this.updateNumber = value ;
			}
	
			get 
			{
				// An override of DBNull.Value counts as set, since the check is for C# null only,
				// so it masks the row's UpdateNumber.
				if( updateNumber == null)
				{
					return this.source["UpdateNumber"] ;
				}
	
				return updateNumber ;
			}
	
		}
		
		private Object weight ;
		public Object Weight
		{
			set
			{
				this.weight = value ;
			}
	
			get 
			{
				if( weight == null)
				{
					// Example: with a Weight cell of 2.5 and no override this returns a boxed 2.5.
					// Assigning 3 stores a boxed int, which a later cast to double would reject.
					return this.source["Weight"] ;
				}
	
				return weight ;
			}
	
		}
		
	}
}
