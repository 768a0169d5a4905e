// Stand-in for ZWCAD's .NET API and for DotSpatial.Projections: only the members this plug-in calls.
using System;
using System.Collections.Generic;

namespace ZwSoft.ZwCAD.Runtime { public interface IExtensionApplication { void Initialize(); void Terminate(); } }

namespace ZwSoft.ZwCAD.DatabaseServices
{
    public enum DxfCode { ExtendedDataRegAppName = 1001, ExtendedDataInteger32 = 1071 }
    public enum OpenMode { ForRead, ForWrite }
    public record struct TypedValue(int TypeCode, object Value);

    public class ResultBuffer : List<TypedValue>
    {
        public new ResultBufferEnumerator GetEnumerator() => new(this);
    }

    public class ResultBufferEnumerator(ResultBuffer rb)
    {
        int i = -1;
        public bool MoveNext() => ++i < rb.Count;
        public TypedValue Current => rb[i];
    }

    public struct ObjectId(DBObject o)
    {
        public DBObject GetObject(OpenMode mode) => o;
        public DBObject Open(OpenMode mode) => o;
    }

    public class DBObject : IDisposable
    {
        Dictionary<string, ResultBuffer> xdata = new();
        public ObjectId ObjectId => new(this);
        public ResultBuffer XData { set => xdata[(string)value[0].Value] = value; }
        public ResultBuffer GetXDataForApplication(string app) => xdata.GetValueOrDefault(app);
        /// <summary>
        /// Disposing does nothing in this stub, so nothing is closed, unlike ZWCAD, where disposing
        /// an opened object closes it.
        /// </summary>
        public void Dispose() { }
    }

    public class SymbolTable : DBObject
    {
        internal Dictionary<string, ObjectId> Records = new();
        public ObjectId this[string name] => Records[name];
    }

    public class BlockTable : SymbolTable { }
    public class BlockTableRecord : DBObject { public const string ModelSpace = "*Model_Space"; }

    public class Database
    {
        public ObjectId BlockTableId { get; } = new BlockTable { Records = { [BlockTableRecord.ModelSpace] = new BlockTableRecord().ObjectId } }.ObjectId;
        public TransactionManager TransactionManager { get; } = new();
    }

    public class TransactionManager { public Transaction StartTransaction() => new(); }
    /// <summary>
    /// Disposing does nothing in this stub, unlike ZWCAD, where disposing a transaction that was
    /// never committed aborts its changes.
    /// </summary>
    public class Transaction : IDisposable { public void Dispose() { } }
}

namespace ZwSoft.ZwCAD.ApplicationServices
{
    public class Document { public DatabaseServices.Database Database { get; } = new(); }
    public class DocumentCollection { public Document MdiActiveDocument { get; } = new(); }
}

namespace ZwSoft.ZwCAD.ApplicationServices.Core
{
    public static class Application { public static DocumentCollection DocumentManager { get; } = new(); }
}

namespace DotSpatial.Projections
{
    public class ProjectionInfo(int code)
    {
        public int AuthorityCode => code;
        public static ProjectionInfo FromEpsgCode(int code) => new(code);
    }
}
