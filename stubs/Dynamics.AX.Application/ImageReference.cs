// Stand-in for the host: ImageReference, how a control shows an image: an AOT resource by name, a URL, a symbol
// or the image's own bytes (Base64); packed as the container [version, type, data, 0].
using System;
using Microsoft.Dynamics.Ax.Xpp;

namespace Dynamics.AX.Application
{
    public class ImageReference : XppObjectBase
    {
        public const string AOTResourceType = "AotResource";
        public const string URLType = "Url";
        public const string SymbolType = "Symbol";
        public const string Base64Type = "Base64";
        private const int Version = 1;

        private string imageType = "";
        private string imageData = "";

        public static ImageReference constructForAotResource(string _resourceName)
        {
            return new ImageReference { imageType = AOTResourceType, imageData = _resourceName ?? "" };
        }

        public static ImageReference constructForUrl(string _url)
        {
            return new ImageReference { imageType = URLType, imageData = _url ?? "" };
        }

        public static ImageReference constructForSymbol(string _symbol)
        {
            return new ImageReference { imageType = SymbolType, imageData = _symbol ?? "" };
        }

        public static ImageReference constructForImage(Image _image)
        {
            return new ImageReference { imageType = Base64Type, imageData = Convert.ToBase64String(_image?.bytes() ?? new byte[0]) };
        }

        /// <summary>The reference a pack() made, or null when the container is not one.</summary>
        public static ImageReference constructForPackedData(object[] _packed)
        {
            if (_packed == null || _packed.Length != 4 || !(_packed[1] is string type))
            {
                return null;
            }
            return new ImageReference { imageType = type, imageData = _packed[2] as string ?? "" };
        }

        public string parmImageType()
        {
            return imageType;
        }

        public string parmImageData()
        {
            return imageData;
        }

        public object[] pack()
        {
            return new object[] { Version, imageType, imageData, 0 };
        }
    }
}
