/*
 * Saves and reads the drawing's coordinate reference system as an EPSG code, stored as extended
 * data on the active document's model-space block table record. The CRS getter finds that record
 * through ID, reads the data under the label, and builds a ProjectionInfo from the code. The
 * setter writes the label and then the code.
 */
using System;

using ZwSoft.ZwCAD.DatabaseServices;
using ZwSoft.ZwCAD.ApplicationServices;
using ZwSoft.ZwCAD.Runtime;
using Core = ZwSoft.ZwCAD.ApplicationServices.Core;

namespace ZW_CRS {
    using ZWLibrary;
    using DotSpatial.Projections;

    public class ActiveCRS
    {
        public static ProjectionInfo CRS
        {
            get
            {
                ResultBuffer rb = XData.Get(ID, _LABEL);
                if (rb == null)
                    return null;

                ResultBufferEnumerator e = rb.GetEnumerator();
                // The first entry is the registered application name, so it is skipped.
                e.MoveNext(); // GisLabel
                // If there is data under the label but no value after the name, the getter returns
                // null.
                if(!e.MoveNext())
                    return null;
                int epsg = Convert.ToInt32(e.Current.Value);
                return ProjectionInfo.FromEpsgCode(epsg);
            }
            set
            {
                // Assigning null leaves any stored code in place.
                if (value == null) return;
                ResultBuffer rb = new ResultBuffer();
                rb.Add(new TypedValue((int)DxfCode.ExtendedDataRegAppName, _LABEL));
                int epsg = value.AuthorityCode;
                rb.Add(new TypedValue((int)DxfCode.ExtendedDataInteger32, epsg));
                XData.Save(ID, rb, _LABEL);
            }
        }

        public static ObjectId ID
        {
            get
            {
                ObjectId retval;
                Document doc = Core.Application.DocumentManager.MdiActiveDocument;
                Database db = doc.Database;

                using (Transaction tr = db.TransactionManager.StartTransaction())
                {
                    using (BlockTable bt = db.BlockTableId.GetObject(OpenMode.ForRead) as BlockTable)
                    using (BlockTableRecord btr = (BlockTableRecord)bt[BlockTableRecord.ModelSpace].GetObject(OpenMode.ForRead))
                    {
                        retval = btr.ObjectId;
                    }
                }

                return retval;
            }
        }

        /// <summary>
        /// Used both as the registered application name written into the data and as the key for
        /// reading and saving it.
        /// </summary>
        static string _LABEL = "ZWGis_Projection";
    }


}
