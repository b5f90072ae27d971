// Stands in for SQL Server Compact, which can't be had here: it hands every call on to SQLite.
using System.Data.Common;
using System.Runtime.Remoting.Messaging;
using System.Runtime.Remoting.Proxies;

namespace System.Data.SqlServerCe {
    /// <summary>
    /// Abstract in this stub, unlike SQL Server Compact's sealed classes of these names; here they
    /// serve only as the types the SQLite objects are shown as.
    /// </summary>
    public abstract class SqlCeConnection : DbConnection { }
    public abstract class SqlCeCommand : DbCommand { }
    public abstract class SqlCeDataReader : DbDataReader { }

    public class SqlCeProviderFactory : DbProviderFactory {
        public static SqlCeProviderFactory Instance = new SqlCeProviderFactory();

        public override DbConnection CreateConnection() {
            return (DbConnection)SqliteProxy.Wrap(DbProviderFactories.GetFactory("Mono.Data.Sqlite").CreateConnection());
        }
    }

    internal class SqliteProxy : RealProxy {
        private object target;

        private SqliteProxy(Type type, object target) : base(type) {
            this.target = target;
        }

        public static object Wrap(object value) {
            Type type = value is DbConnection ? typeof(SqlCeConnection)
                : value is DbCommand ? typeof(SqlCeCommand)
                : value is DbDataReader ? typeof(SqlCeDataReader) : null;
            return type == null ? value : new SqliteProxy(type, value).GetTransparentProxy();
        }

        public override IMessage Invoke(IMessage message) {
            IMethodCallMessage call = (IMethodCallMessage)message;
            return new ReturnMessage(Wrap(call.MethodBase.Invoke(target, call.Args)), null, 0, call.LogicalCallContext, call);
        }
    }
}
