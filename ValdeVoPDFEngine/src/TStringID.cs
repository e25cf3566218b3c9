/*
 * Holds one ulong id inside a class instance, and that id is zero by default.
 */
namespace ValdeVo.PDFEngine
{
    public class TStringID
    {
        public ulong id;

        public TStringID(TStringID rhs)
        {
            this.id = rhs.id;
        }

        /// <summary>
        /// No validation is done, so any value, including zero, is stored as given.
        /// </summary>
        public TStringID(ulong _id)
        {
            this.id = _id;
        }

        public TStringID()
        {
            this.id = 0L;
        }
    }
}
