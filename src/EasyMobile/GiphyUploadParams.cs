namespace EasyMobile
{
    /// <summary>
    /// Paramters used to upload a GIF to Giphy;
    /// </summary>
    public struct GiphyUploadParams
    {
        /// <summary>
        /// Local path of the source GIF file.
        /// </summary>
        public string localImagePath;

        /// <summary>
        /// URL of the source GIF file. Use this only when the source is a hosted file, otherwise use
        /// <see cref="localImagePath"/>.
        /// </summary>
        public string sourceImageUrl;

        /// <summary>
        /// Comma seperated tags associated with the GIF. Up to 10 tags per image.
        /// </summary>
        public string tags;

        /// <summary>
        /// A URL target to create an attribution link.
        /// </summary>
        public string sourcePostUrl;

        /// <summary>
        /// Indicate whether the uploaded GIF is hidden. If set to <c>true</c> the GIF
        /// will only be accessible with a private link.
        /// </summary>
        public bool isHidden;
    }
}
