#if UNITY_IOS
using System.Collections.Generic;

using UnityEngine;

namespace GoogleMobileAds.iOS
{
    using Common;

    internal class GADCCustomNativeTemplateClient : ICustomNativeTemplateClient
    {
        #region Dummy interface implementation
        public byte[] GetImageByteArray(string key) { return null; }
        
        public List<string> GetAvailableAssetNames() { return null; }
        
        public string GetText(string key) { return null; }
        
        public void PerformClick(string assetName) { }
        
        public void RecordImpression() { }
        
        public string GetTemplateId() { return null; }
        #endregion
    }

}
#endif
