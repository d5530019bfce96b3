/*
 * Generic Realm store for one model type, whose generic K overloads also serve any other BaseModel
 * type. Every operation runs inside Run, which puts the result in an OperationState and turns a
 * thrown exception into IsCorrect false with the exception's message. Each read of the Realm
 * property opens an instance with the default configuration. For that reason, the writing methods
 * keep one instance in a local and do their lookups and writes on it inside a single Write. New
 * ids come from NextId, read in the same write transaction that adds the object.
 */
using MobileHandel.Core.Interfaces;
using MobileHandel.Core.Interfaces.DataAdapters;
using MobileHandel.Core.Models;
using MobileHandel.Core.Models.ObjectModels;
using MvvmCross;
using Realms;

namespace MobileHandel.Core.DataAdapters
{
    /// <summary>
    /// Stores one model type in the app's Realm. A model saved with Id 0 gets the next free Id;
    /// the objects it refers to are stored with it. Every call answers with an OperationState
    /// that carries the error text instead of throwing.
    /// </summary>
    public class RealmDataAdapter<T> : IBaseDataAdapter<T> where T : BaseModel, new()
    {
        /// <summary>
        /// This is a new GetInstance call on every access, so code that must see its own writes in
        /// one transaction keeps the returned instance in a local variable.
        /// </summary>
        protected Realm Realm => Realm.GetInstance(RealmConfiguration.DefaultConfiguration);

        public bool IsInTransaction => Realm.IsInTransaction;

        /// <summary>
        /// True only when no write transaction is open on the instance this call gets.
        /// </summary>
        public bool CanNewTransaction(int timeOut = 500, int attempts = 6) => !Realm.IsInTransaction;

        public OperationState CreateAllTables() => new OperationState();

        public void CreateTable(Type type) { }

        public void CreateTable() { }

        /// <summary>Stores the exception as an ExceptionLog of the logged-in user.</summary>
        public OperationState InsertOrReplaceException(Exception exception, string additionalTag = null)
        {
            // Falls back to user id 0 when there is no IoC provider or no IPreferencesService is
            // registered.
            var userId = Mvx.IoCProvider != null && Mvx.IoCProvider.TryResolve<IPreferencesService>(out var preferences) ? preferences.LoggedUserId : 0;
            return InsertOrReplaceException(new ExceptionLog(userId, exception.Message, exception.StackTrace), additionalTag);
        }

        /// <summary>Stores the log; the tag, when given, says where the error was caught.</summary>
        public OperationState InsertOrReplaceException(ExceptionLog log, string additionalTag = null)
        {
            // A given tag replaces the log's own tag; a null tag keeps what the log already had.
            log.Tag = additionalTag ?? log.Tag;
            return InsertOrReplace(log, true, false, true);
        }

        /// <summary>
        /// Trims and lowercases the phrase, so "  Foo " becomes "foo", and null becomes the empty
        /// string.
        /// </summary>
        public string CreateSearchPhase(string searchPhase) => searchPhase?.Trim().ToLowerInvariant() ?? string.Empty;

        /// <summary>
        /// A missing id throws inside Run, so the caller gets IsCorrect false with a message such
        /// as "Recipt 5 not found". Find below instead answers with a null Model.
        /// </summary>
        public OperationState<K> Get<K>(int id, bool withChildren = true, bool recursive = false) where K : BaseModel, new()
            => Run(() => Realm.Find<K>(id) ?? throw new KeyNotFoundException($"{typeof(K).Name} {id} not found"));

        public OperationState<T> Get(int id, bool withChildren = true, bool recursive = false) => Get<T>(id, withChildren, recursive);

        public OperationState<K> Find<K>(int id, bool withChildren = true, bool recursive = false) where K : BaseModel, new() => Run(() => Realm.Find<K>(id));

        public OperationState<T> Find(int id, bool withChildren = true, bool recursive = false) => Find<T>(id, withChildren, recursive);

        public OperationState<List<K>> GetAll<K>(bool withChildren = true, bool recursive = false) where K : BaseModel, new() => Run(() => Realm.All<K>().ToList());

        public OperationState<List<T>> GetAll(bool withChildren = true, bool recursive = false) => GetAll<T>(withChildren, recursive);

        public OperationState<int> GetCount<K>() where K : BaseModel, new() => Run(() => Realm.All<K>().Count());

        public OperationState<int> GetCount() => GetCount<T>();

        /// <summary>
        /// Looks the object up again by model.Id inside the write. An id that is no longer stored
        /// is not an error, and the result is still true.
        /// </summary>
        public OperationState Remove<K>(K model, bool recursive = false) where K : BaseModel, new()
            => Run(() => { var realm = Realm; realm.Write(() => { var stored = realm.Find<K>(model.Id); if (stored != null) realm.Remove(stored); }); return true; });

        public OperationState Remove(T model, bool recursive = false) => Remove<T>(model, recursive);

        /// <summary>
        /// Each model is removed in its own write transaction, one after another.
        /// </summary>
        public OperationState RemoveAll<K>(List<K> models, bool recursive = false, bool runInTransaction = true) where K : BaseModel, new()
            => Run(() => { models.ForEach(m => Remove(m, recursive)); return true; });

        public OperationState RemoveAll(List<T> models, bool recursive = false, bool runInTransaction = true) => RemoveAll<T>(models, recursive, runInTransaction);

        /// <summary>
        /// Deletes every stored object of type K in a single write.
        /// </summary>
        public OperationState RemoveAll<K>() where K : BaseModel, new() => Run(() => { var realm = Realm; realm.Write(() => realm.RemoveAll<K>()); return true; });

        public OperationState RemoveAll() => RemoveAll<T>();

        /// <summary>
        /// The caller's object receives the new Id as well, and it is also returned as the Model.
        /// </summary>
        public OperationState InsertOrReplace<K>(K model, bool withChildren = true, bool recursive = false, bool runInTransaction = true) where K : BaseModel, new()
            => Run(() =>
            {
                var realm = Realm;
                realm.Write(() =>
                {
                    // Assigning the Id inside the same Write keeps the read of the highest Id and
                    // the add in one transaction.
                    if (model.Id == 0)
                        model.Id = NextId<K>(realm);
                    // With update true, an object whose primary key is already stored replaces
                    // that stored object instead of failing.
                    realm.Add(model, update: true);
                });
                return model;
            });

        public OperationState InsertOrReplace(T model, bool withChildren = true, bool recursive = false, bool runInTransaction = true) => InsertOrReplace<T>(model, withChildren, recursive, runInTransaction);

        /// <summary>
        /// Same as InsertOrReplace; both names lead to the same write.
        /// </summary>
        public OperationState InsertOrUpdate<K>(K model, bool withChildren = true, bool recursive = false, bool runInTransaction = true) where K : BaseModel, new()
            => InsertOrReplace(model, withChildren, recursive, runInTransaction);

        public OperationState InsertOrUpdate(T model, bool withChildren = true, bool recursive = false, bool runInTransaction = true) => InsertOrReplace<T>(model, withChildren, recursive, runInTransaction);

        /// <summary>
        /// Each model gets its own InsertOrReplace write. Models with Id 0 are numbered in list
        /// order, e.g. highest stored 4 gives 5, 6, 7.
        /// </summary>
        public OperationState InsertOrReplaceWithChildren<K>(List<K> models, bool recursive = false, bool runInTransaction = true) where K : BaseModel, new()
            => Run(() => { models.ForEach(m => InsertOrReplace(m, true, recursive, runInTransaction)); return true; });

        public OperationState InsertOrReplaceWithChildren(List<T> models, bool recursive = false, bool runInTransaction = true) => InsertOrReplaceWithChildren<T>(models, recursive, runInTransaction);

        /// <summary>The Id after the highest stored one of that type (ids below 1 aside).</summary>
        protected static int NextId<K>(Realm realm) where K : BaseModel => Math.Max(0, realm.All<K>().Select(m => m.Id).DefaultIfEmpty(0).Max()) + 1;

        /// <summary>
        /// A nested call that goes through Run catches its own exception and reports it in its own
        /// returned state. The outer Run only sees that failure if it checks that state.
        /// </summary>
        protected static OperationState<R> Run<R>(Func<R> action)
        {
            try
            {
                // IsCorrect is left at the OperationState default here; only the failure path sets
                // it.
                return new OperationState<R> { Model = action() };
            }
            catch (Exception ex)
            {
                // Only the message is kept; the exception is not rethrown.
                return new OperationState<R> { IsCorrect = false, Message = ex.Message };
            }
        }
    }
}
