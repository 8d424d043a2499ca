using System;
using System.Windows.Markup;

namespace PeldeDex.Wpf.Controls.Converters;

    /// <summary>
    /// Represents a markup extension for reference to resources.
    /// </summary>
    public class ResourceProviderExtension : MarkupExtension
    {

        /// <summary>
        /// Specifies the key of the resource. By setting this 
        /// property, explicit constructor is not needed and 
        /// XAML setter can be used instead.
        /// </summary>
        public string ResourceKey { get; set; }

        /// <summary>
        /// Initializes an uninitialized instance of <see cref="ResourceProviderExtension"/>.
        /// </summary>
        public ResourceProviderExtension()
        {
        }

        /// <summary>
        /// Initializes a new instance of <see cref="ResourceProviderExtension"/>.
        /// </summary>
        /// <param name="resourceKey">The key of the resource.</param>
        public ResourceProviderExtension(
            string resourceKey)
        {
            // Lets XAML pass the key positionally instead of through the ResourceKey setter.
            this.ResourceKey = resourceKey;
        }

        /// <summary>
        /// Returns a markup object that is set as the value 
        /// of the target property for this markup extension. 
        /// </summary>
        /// <param name="serviceProvider">An object that can provide services 
        /// for this markup extension.</param>
        /// <returns>An object that is set as the value of the target property 
        /// for this markup extension.</returns>
        public override object ProvideValue(IServiceProvider serviceProvider)
        {
            // Null and empty keys both fail with ArgumentNullException when the XAML loads, rather
            // than yielding a blank value.
            if (string.IsNullOrEmpty(this.ResourceKey))
            {
                throw new ArgumentNullException(
                    nameof(ResourceKey));
            }

            // The lookup result is returned as is, so whatever SharedResources gives for an
            // unknown key becomes the target's value.
            return SharedResources.GetResource(ResourceKey);
        }
    }
