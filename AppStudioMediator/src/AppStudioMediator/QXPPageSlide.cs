/*
 * A SlideBase subclass whose Description is its SourcePath and whose SourceType is always
 * FormattedTextDataSource. CreatePreview and both Dispose branches call CJKPageController, so the
 * managed path and the finalizer path run the same step before SlideBase.Dispose.
 */
using System.Runtime.ConstrainedExecution;
using System.Runtime.ExceptionServices;
using System.Runtime.InteropServices;
using AppStudioTypes;
using Quark.Infrastructure.RenderableData;
using Quark.Infrastructure.SlideRenderData;
using Quark.Infrastructure.Utilities;
using System.Windows;
using Quark.Infrastructure.Interfaces;
using Quark.Services.ExternalData;

namespace AppStudioMediator
{
    internal partial class QXPPageSlide : SlideBase
    {
        #region "Public Properites"

        public sealed override string Description
        {
            // This is read on each call, so the description follows SourcePath.
            get { return SourcePath; }
        }

        public sealed override DataSourceType SourceType
        {
            get { return DataSourceType.FormattedTextDataSource; }
        }

        #endregion
        
        private void CreatePreview()
        {
            CJKPageController();
        }

        [HandleProcessCorruptedStateExceptions]
        protected override void Dispose([MarshalAs(UnmanagedType.U1)] bool bDisposing)
        {
            // In either branch, CJKPageController is called ahead of base.Dispose, so it runs
            // before any cleanup in SlideBase.
            if (bDisposing)
            {
                #region Dispose of Managed Resources
                CJKPageController();
                #endregion

                // true marks disposal from Dispose(), where managed members may still be used.
                base.Dispose(true);
            }
            else
            {
                #region Dispose of Unmanaged Resources
                CJKPageController();
                #endregion

                // false marks the finalizer path.
                base.Dispose(false);
            }
        }

        #region "Private fields"

        private string mPreviewPath;

        #endregion
    }
}
