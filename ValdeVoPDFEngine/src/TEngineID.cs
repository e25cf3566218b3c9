/*
 * Wraps a single unsigned 64-bit id value that starts at zero when no value is given.
 */
namespace ValdeVo.PDFEngine
{
    public class TEngineID
    {
        public ulong id;

        public TEngineID(TEngineID rhs)
        {
            this.id = rhs.id;
        }

        /// <summary>
        /// Stores any ulong exactly as given, with no range check.
        /// </summary>
        public TEngineID(ulong _id)
        {
            this.id = _id;
        }

        public TEngineID()
        {
            this.id = 0L;
        }
    }
}
