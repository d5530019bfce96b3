/*
 * Defines the two base storage contracts that every typed adapter in this folder extends. The
 * non-generic one covers table creation, transaction checks, exception logging and search phrase
 * building. The generic one pairs most of its members: one overload is bound to the adapter's own
 * model T, and the other is generic over any BaseModel K. Both type parameters must derive from
 * BaseModel and have a public parameterless constructor.
 */
using MobileHandel.Core.Models;
using MobileHandel.Core.Models.ObjectModels;
using System;
using System.Collections.Generic;

namespace MobileHandel.Core.Interfaces.DataAdapters
{
    public interface IBaseDataAdapter
    {
        bool IsInTransaction { get; }
        /// <summary>
        /// When no arguments are given, timeOut defaults to 500 and attempts defaults to 6.
        /// </summary>
        bool CanNewTransaction(int timeOut = 500, int attempts = 6);
        OperationState CreateAllTables();
        void CreateTable(Type type);
        /// <summary>
        /// One overload takes a raw Exception and the other takes an already built ExceptionLog.
        /// Each has an optional tag that defaults to null.
        /// </summary>
        OperationState InsertOrReplaceException(Exception exception, string additionalTag = null);
        OperationState InsertOrReplaceException(ExceptionLog log, string additionalTag = null);
        string CreateSearchPhase(string searchPhase);
    }

    /// <summary>
    /// The K-typed overloads let one adapter read and write BaseModel types other than its own T.
    /// </summary>
    public interface IBaseDataAdapter<T> : IBaseDataAdapter where T : BaseModel, new()
    {
        void CreateTable();
        /// <summary>
        /// Get, Find and GetAll default withChildren to true and recursive to false.
        /// </summary>
        OperationState<K> Get<K>(int id, bool withChildren = true, bool recursive = false) where K : BaseModel, new();
        OperationState<T> Get(int id, bool withChildren = true, bool recursive = false);
        OperationState<K> Find<K>(int id, bool withChildren = true, bool recursive = false) where K : BaseModel, new();
        OperationState<T> Find(int id, bool withChildren = true, bool recursive = false);
        OperationState<List<K>> GetAll<K>(bool withChildren = true, bool recursive = false) where K : BaseModel, new();
        OperationState<List<T>> GetAll(bool withChildren = true, bool recursive = false);
        OperationState<int> GetCount<K>() where K : BaseModel, new();
        OperationState<int> GetCount();        
        OperationState Remove<K>(K model, bool recursive = false) where K : BaseModel, new();
        OperationState Remove(T model, bool recursive = false);
        /// <summary>
        /// Eight of the twelve write members take runInTransaction, which defaults to true. The
        /// caller therefore chooses whether to pass false for it.
        /// </summary>
        OperationState RemoveAll<K>(List<K> models, bool recursive = false, bool runInTransaction = true) where K : BaseModel, new();
        OperationState RemoveAll(List<T> models, bool recursive = false, bool runInTransaction = true);
        /// <summary>
        /// The parameterless RemoveAll overloads take no list and no flags.
        /// </summary>
        OperationState RemoveAll<K>() where K : BaseModel, new();
        OperationState RemoveAll();
        OperationState InsertOrReplace<K>(K model, bool withChildren = true, bool recursive = false, bool runInTransaction = true) where K : BaseModel, new();
        OperationState InsertOrReplace(T model, bool withChildren = true, bool recursive = false, bool runInTransaction = true);
        /// <summary>
        /// InsertOrUpdate has the same parameters as InsertOrReplace, with the same defaults. Only
        /// the name tells them apart in this contract.
        /// </summary>
        OperationState InsertOrUpdate<K>(K model, bool withChildren = true, bool recursive = false, bool runInTransaction = true) where K : BaseModel, new();
        OperationState InsertOrUpdate(T model, bool withChildren = true, bool recursive = false, bool runInTransaction = true);
        OperationState InsertOrReplaceWithChildren<K>(List<K> models, bool recursive = false, bool runInTransaction = true) where K : BaseModel, new();
        OperationState InsertOrReplaceWithChildren(List<T> models, bool recursive = false, bool runInTransaction = true);
    }
}
