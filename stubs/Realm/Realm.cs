// Stands in for the Realm object database (Realms): an in-memory object store per database path,
// with primary keys, LINQ queries over live results and write transactions. Objects are kept as
// the instances added; a rolled-back transaction restores which objects are stored, not the values
// of properties changed meanwhile.
using System.Collections;
using System.Reflection;

namespace Realms
{
    /// <summary>
    /// Keeps one in-memory store per database path, shared by every Realm opened with that path,
    /// with a semaphore per store so only one write runs at a time. Unlike Realm, an instance can
    /// be used from any thread. Stored objects are plain instances, so setting a property on a
    /// managed object outside a write transaction is not refused, unlike Realm, which throws.
    /// </summary>
    public abstract class RealmObject
    {
        public bool IsManaged { get; internal set; }
    }

    [AttributeUsage(AttributeTargets.Property)]
    public class PrimaryKeyAttribute : Attribute
    {
    }

    public class RealmException : Exception
    {
        public RealmException(string message) : base(message) { }
    }

    public class RealmConfiguration
    {
        public RealmConfiguration(string optionalPath = null)
        {
            DatabasePath = optionalPath ?? "default.realm";
        }

        public string DatabasePath { get; }

        public static RealmConfiguration DefaultConfiguration { get; set; } = new RealmConfiguration();
    }

    public class Transaction : IDisposable
    {
        private readonly Realm realm;
        private Dictionary<Type, List<RealmObject>> before;

        internal Transaction(Realm realm, Dictionary<Type, List<RealmObject>> before)
        {
            this.realm = realm;
            this.before = before;
        }

        public void Commit() => realm.EndWrite(ref before, commit: true);
        public void Rollback() => realm.EndWrite(ref before, commit: false);
        /// <summary>A transaction left without Commit is rolled back.</summary>
        public void Dispose() => Rollback();
    }

    public class Realm : IDisposable
    {
        private static readonly Dictionary<string, Store> stores = new();
        private readonly Store store;
        private bool inTransaction;

        private sealed class Store
        {
            public Dictionary<Type, List<RealmObject>> Objects = new();
            public readonly SemaphoreSlim Writer = new(1, 1);
        }

        private Realm(Store store)
        {
            this.store = store;
        }
        public bool IsInTransaction => inTransaction;

        /// <summary>Instances opened with the same path see the same objects.</summary>
        public static Realm GetInstance(RealmConfiguration config = null)
        {
            config ??= RealmConfiguration.DefaultConfiguration;
            lock (stores)
            {
                if (!stores.TryGetValue(config.DatabasePath, out var store))
                    stores[config.DatabasePath] = store = new Store();
                return new Realm(store);
            }
        }

        /// <summary>Live: the query runs over the objects stored when it is enumerated.</summary>
        public IQueryable<T> All<T>() where T : RealmObject => Live<T>().AsQueryable();

        public T Find<T>(object primaryKey) where T : RealmObject
        {
            var key = KeyProperty(typeof(T));
            return Live<T>().FirstOrDefault(o => Equals(key.GetValue(o), primaryKey));
        }

        /// <summary>One write at a time per database: a write from another instance waits for it.</summary>
        public Transaction BeginWrite()
        {
            if (inTransaction)
                throw new RealmException("The Realm is already in a write transaction");
            store.Writer.Wait();
            inTransaction = true;
            lock (store)
                return new Transaction(this, store.Objects.ToDictionary(p => p.Key, p => p.Value.ToList()));
        }

        public void Write(Action action) => Write(() => { action(); return true; });

        public T Write<T>(Func<T> function)
        {
            using var transaction = BeginWrite();
            var result = function();
            transaction.Commit();
            return result;
        }

        /// <summary>
        /// Stores the object and the RealmObjects its stored (settable) properties refer to. An object whose primary key is
        /// already stored replaces the stored one when update is set, otherwise it is refused.
        /// </summary>
        public T Add<T>(T obj, bool update = false) where T : RealmObject
        {
            EnsureInTransaction();
            lock (store)
                AddObject(obj, update);
            return obj;
        }

        public void Remove(RealmObject obj)
        {
            EnsureInTransaction();
            lock (store)
            {
                if (store.Objects.TryGetValue(obj.GetType(), out var list) && list.Remove(obj))
                    obj.IsManaged = false;
            }
        }

        public void RemoveRange<T>(IQueryable<T> range) where T : RealmObject
        {
            foreach (var obj in range.ToList())
                Remove(obj);
        }

        public void RemoveAll<T>() where T : RealmObject => RemoveRange(All<T>());

        /// <summary>
        /// Does nothing in this stub, unlike Realm, where a disposed instance can no longer be
        /// used. Here the instance keeps working and its store stays.
        /// </summary>
        public void Dispose()
        {
        }

        internal void EndWrite(ref Dictionary<Type, List<RealmObject>> before, bool commit)
        {
            lock (store)
            {
                if (before == null)
                    return;
                if (!commit)
                {
                    foreach (var obj in store.Objects.Values.SelectMany(list => list))
                        obj.IsManaged = false;
                    store.Objects = before;
                    foreach (var obj in store.Objects.Values.SelectMany(list => list))
                        obj.IsManaged = true;
                }
                before = null;
            }
            inTransaction = false;
            store.Writer.Release();
        }

        private IEnumerable<T> Live<T>() where T : RealmObject
        {
            List<RealmObject> snapshot;
            lock (store)
                snapshot = store.Objects.TryGetValue(typeof(T), out var list) ? list.ToList() : new List<RealmObject>();
            foreach (var obj in snapshot)
                yield return (T)obj;
        }

        private void AddObject(RealmObject obj, bool update)
        {
            if (obj == null || obj.IsManaged)
                return;
            var type = obj.GetType();
            if (!store.Objects.TryGetValue(type, out var list))
                store.Objects[type] = list = new List<RealmObject>();
            var key = KeyProperty(type);
            if (key != null)
            {
                var value = key.GetValue(obj);
                var index = list.FindIndex(o => Equals(key.GetValue(o), value));
                if (index >= 0 && !update)
                    throw new RealmException($"An object of type {type.Name} with primary key {value} already exists");
                if (index >= 0)
                {
                    list[index].IsManaged = false;
                    list.RemoveAt(index);
                }
            }
            list.Add(obj);
            obj.IsManaged = true;
            foreach (var property in type.GetProperties().Where(p => p.CanRead && p.CanWrite && p.GetIndexParameters().Length == 0))
            {
                var related = property.GetValue(obj);
                if (related is RealmObject single)
                    AddObject(single, update);
                else if (related is IEnumerable items and not string)
                    foreach (var item in items.OfType<RealmObject>().ToList())
                        AddObject(item, update);
            }
        }

        private void EnsureInTransaction()
        {
            if (!inTransaction)
                throw new RealmException("Cannot modify managed objects outside of a write transaction");
        }

        private static PropertyInfo KeyProperty(Type type)
            => type.GetProperties().FirstOrDefault(p => p.IsDefined(typeof(PrimaryKeyAttribute), true));
    }
}
