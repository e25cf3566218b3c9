/*
 * Holds one unsigned 64-bit id in a class, so instances are shared by reference.
 */
namespace ValdeVo.PDFEngine
{
    public class TDynParamID
    {
        public ulong id;

        /// <summary>
        /// Passing a null rhs throws when rhs.id is read.
        /// </summary>
        public TDynParamID(TDynParamID rhs)
        {
            this.id = rhs.id;
        }

        public TDynParamID(ulong _id)
        {
            this.id = _id;
        }

        public TDynParamID()
        {
            this.id = 0L;
        }
    }
}
