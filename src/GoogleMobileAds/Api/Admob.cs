using UnityEngine;
using GoogleMobileAds;
using GoogleMobileAds.Api;


namespace GoogleMobileAds.Api {
	public enum AdPosition {
		/// <summary>
		/// Values are set explicitly, so reordering the members keeps existing casts and saved
		/// values.
		/// </summary>
		Top = 0,
		Bottom = 1,
		TopLeft = 2,
		TopRight = 3,
		BottomLeft = 4,
		BottomRight = 5,
		Center = 6
	}
	
	public enum Gender {
		/// <summary>
		/// Unknown is 0, so an unset Gender field reads as Unknown.
		/// </summary>
		Unknown = 0,
		Male = 1,
		Female = 2
	}
	
    public enum NativeAdType {
        /// <summary>
        /// CustomTemplate is the only member, so it is also the default value 0.
        /// </summary>
        CustomTemplate
    }
}

namespace GoogleMobileAds.Api {
	public interface IDefaultInAppPurchaseProcessor {
		/// Process the completed in-app purchase event.
		///
		/// This method is called when an in-app purchase was processed and is
		/// ready for delivery. Through the result, the game can do everything
		/// needed to provide the purchased products to the user.
		///
		/// Pass this function as the default value for OnCompletedInAppPurchase.
		void ProcessCompletedInAppPurchase(IInAppPurchaseResult result);
		
		/// Check whether the in-app purchase event is valid.
		///
		/// This method, when available, is called before inAppPurchaseCompleted
		/// is called. If the validation result is false, the InAppPurchaseCalled
		/// is not called.
		///
		/// Pass this function as the default value for OnCheckInAppPurchaseValidity.
		bool IsValidPurchase(string sku);
		
		/// Override the default Android public key with one given through the SDK.
		string AndroidPublicKey {
			get;
		}
	}
	
	
	public interface IInAppPurchaseResult {
		/// Gets the productId of the in-app product being processed.
		string ProductId {
			get;
		}
		
		/// Mark the completion of the purchase and the delivery of its products.
		void FinishPurchase();
	}
	
	
	public interface ICustomInAppPurchaseProcessor {
		/// Override the default in-app purchase processor behaviour.
		void ProcessInAppPurchase(ICustomInAppPurchase purchase);
	}
	
	
	public interface ICustomInAppPurchase {
		/// Gets the product Id of the in-app product.
		string ProductId {
			get;
		}
		
		/// Resolve the in-app purchase event.
		void RecordResolution(PurchaseResolutionType resolution);
	}
	
	/// <summary>
	/// Values are implicit, 0 to 3 in declaration order; reordering the members changes them.
	/// </summary>
	public enum PurchaseResolutionType {
		Failure,
		Success,
		Cancelled,
		InvalidProduct,
	}
}
