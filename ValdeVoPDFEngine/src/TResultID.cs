/*
 * Stores a single unsigned 64-bit id, and every ulong value is accepted unchanged.
 */
namespace ValdeVo.PDFEngine
{
    public class TResultID
    {
        public ulong id;

        /// <summary>
        /// Passing null throws a NullReferenceException when rhs.id is read.
        /// </summary>
        public TResultID(TResultID rhs)
        {
            this.id = rhs.id;
        }

        public TResultID(ulong _id)
        {
            this.id = _id;
        }

        public TResultID()
        {
            this.id = 0L;
        }
    }
}
