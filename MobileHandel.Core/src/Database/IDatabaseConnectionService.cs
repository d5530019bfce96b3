/*
 * Exposes a single sqlite-net SQLiteConnection as a read-only property.
 */
using SQLite;

namespace MobileHandel.Core.Interfaces.Database;

public interface IDatabaseConnectionService
{
    public SQLiteConnection Connection { get; }
}
