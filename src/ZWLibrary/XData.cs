/*
 * Reads and writes an object's extended data: Get opens the object for read and returns the buffer
 * for one application, while Save opens it for write and assigns the given buffer.
 */
using ZwSoft.ZwCAD.DatabaseServices;

namespace ZWLibrary
{
    public static class XData
    {
        public static ResultBuffer Get(ObjectId id, string app)
        {
            using (DBObject obj = id.Open(OpenMode.ForRead))
                return obj.GetXDataForApplication(app);
        }

        public static void Save(ObjectId id, ResultBuffer rb, string app)
        {
            using (DBObject obj = id.Open(OpenMode.ForWrite))
                obj.XData = rb;
        }
    }
}
