/*
 * Abstract base that hands out a raw pointer to an unmanaged ISlide.
 */
using AppStudioUI;

namespace AppStudioMediator
{
    internal abstract class ISlideManaged
    {
        public abstract unsafe ISlide* GetBase();

        public ISlideManaged()
        {
        }
    }
}
