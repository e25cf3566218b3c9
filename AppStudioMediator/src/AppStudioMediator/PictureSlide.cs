/*
 * A SlideBase subclass for picture slides: opening one for editing passes its SourcePath to
 * LaunchServices.OpenUri, and disposal defers to the base class.
 */
using System.Runtime.ConstrainedExecution;
using System.Runtime.ExceptionServices;
using System.Runtime.InteropServices;
using AppStudioTypes;
using Quark.Infrastructure.RenderableData;
using Quark.Infrastructure.SlideRenderData;
using Quark.Infrastructure.Utilities;

namespace AppStudioMediator
{
    internal class PictureSlide : SlideBase
    {
        private void CalculatePreviewDimensions()
        {
        }

        private void CreatePreview()
        {
        }

        public sealed override void OpenSlideForEdit()
        {
            // The slide is edited by opening its source URI, not through this class.
            LaunchServices.OpenUri(SourcePath);
        }

        [HandleProcessCorruptedStateExceptions]
        protected override void Dispose([MarshalAs(UnmanagedType.U1)] bool bDisposing)
        {
            // Both branches forward the flag unchanged, so disposal behaves the same as
            // base.Dispose(bDisposing).
            if (bDisposing)
            {
                base.Dispose(true);
            }
            else
            {
                base.Dispose(false);
            }
        } 

        #region "Private fields"
         private string mPreviewPath;

        #endregion
    }
}
