using System;

namespace AwelvoNixVideoToImageConverter {
    static class LicenseClient {
        /// <summary>
        /// The program's home page, opened by the form's "website" link. A placeholder address.
        /// </summary>
        public static readonly Uri Website = new Uri("https://example.com/");
    }
}
