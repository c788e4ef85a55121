/*
 * Assembly-level attribute holding one update URL, which the tray application reads by reflection
 * and passes to the update service for version lookup and download.
 */
using System;

namespace ELVEZO.IntouchConnect.UpdateCheck
{
    [AttributeUsage(AttributeTargets.Assembly, AllowMultiple = false)]
    public class ProductUpdateUrlAttribute : Attribute
    {
        private string _url;
        public string Url { get { return _url; } }

        public ProductUpdateUrlAttribute() : this(String.Empty) { }
        public ProductUpdateUrlAttribute(string url)
        {
            _url = url;
        }
    }
}
