/*
 * View model for the automatically configured scanner source, holding the automatic configuration
 * object handed in when it is created.
 */
using Belrelor.Wia;

namespace Brirero.Pilot.DocumentScanner.Wia
{
    class WiaAutoconfigViewModel : AutoConfigViewModel
    {
        private readonly ImageScannerAutomaticConfiguration configuration;

        public WiaAutoconfigViewModel(ImageScannerAutomaticConfiguration configuration)
        {
            this.configuration = configuration;
        }

        public override void Apply(ImageEncodingItem imageEncoding)
        {
        }
    }
}
