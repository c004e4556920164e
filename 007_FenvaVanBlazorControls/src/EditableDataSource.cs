using System.Threading.Tasks;

namespace FenvaVan.Blazor.Controls
{
    /// <summary>
    /// Every operation comes as a blocking member and an Async member with the same parameters, so
    /// an implementation has to keep each pair in step.
    /// </summary>
    public interface EditableDataSource
    {
        bool IsReadOnly { get; set; }
        bool IsBatchingEnabled { get; set; }

        /// <summary>
        /// Rows are addressed by an object[] key, so one key may have several parts. isPending is
        /// false when the argument is left out.
        /// </summary>
        Task<int> UpdatePropertyAtKeyAsync(object[] key, string propertyPath, object value, bool isPending = false);
        int UpdatePropertyAtKey(object[] key, string propertyPath, object value, bool isPending = false);
        Task RemoveItemByKeyAsync(object[] key);
        void RemoveItemByKey(object[] key);
        Task RemoveItemAsync(object item);
        void RemoveItem(object item);
        Task AddItemAsync(object item);
        void AddItem(object item);
        /// <summary>
        /// Transaction ids and commit ids are separate int parameters, and each kind has its own
        /// Accept, Reject and IsPending members.
        /// </summary>
        Task AcceptPendingTransactionAsync(int transactionID);
        void AcceptPendingTransaction(int transactionID);
        Task RejectPendingTransactionAsync(int transactionID);
        void RejectPendingTransaction(int transactionID);
        Task<int> CommitEditsAsync(bool isPending = false);
        int CommitEdits(bool isPending = false);
        Task CancelEditsAsync();
        void CancelEdits();
        Task AcceptPendingCommitAsync(int commitID);
        void AcceptPendingCommit(int commitID);
        Task RejectPendingCommitAsync(int commitID);
        void RejectPendingCommit(int commitID);
        Task UndoAsync();
        void Undo();
        Task RedoAsync();
        void Redo();
        Task<bool> HasEditAsync(object[] key, string propertyPath);
        bool HasEdit(object[] key, string propertyPath);
        Task<bool> HasDeleteAsync(object[] key);
        bool HasDelete(object[] key);
        /// <summary>
        /// Added items are looked up by the item itself, while edits and deletes are looked up by
        /// key.
        /// </summary>
        Task<bool> HasAddAsync(object item);
        bool HasAdd(object item);
        /// <summary>
        /// Leaving out the argument passes -1 as commitID.
        /// </summary>
        Task<IgbDataSourceAggregatedResult[]> GetAggregatedChangesAsync(int commitID = -1);
        IgbDataSourceAggregatedResult[] GetAggregatedChanges(int commitID = -1);
        Task<bool> IsPendingTransactionAsync(int transactionID);
        bool IsPendingTransaction(int transactionID);
        Task<bool> IsPendingCommitAsync(int commitID);
        bool IsPendingCommit(int commitID);
        Task SetTransactionErrorAsync(int transactionID, string message);
        void SetTransactionError(int transactionID, string message);
        Task<string> GetTransactionErrorByKeyAsync(object[] key, string propertyPath);
        string GetTransactionErrorByKey(object[] key, string propertyPath);
        Task<string> GetTransactionErrorByIDAsync(int transactionID);
        string GetTransactionErrorByID(int transactionID);
        Task<int> GetTransactionIDAsync(object[] key, string propertyPath);
        int GetTransactionID(object[] key, string propertyPath);
    }
}
