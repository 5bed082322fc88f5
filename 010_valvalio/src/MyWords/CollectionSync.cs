/*
 * Keeps a MergeFieldCollection in step with the MERGEFIELD application fields of a TextControl.
 * The constructor fills the collection at once and then subscribes to the control's field-created
 * and field-deleted events. Every event rebuilds the whole collection, not just the changed entry.
 */
using TXTextControl.DocumentServer.Fields;
using TXTextControl;


namespace valvalio.MyWords
{
    /// <summary>
    /// 合并字段检查类
    /// </summary>
    public partial class CollectionSync
    {
        public TextControl MTx;
        private readonly MergeFieldCollection _merges;

        // constructor
        public CollectionSync(TextControl tx, MergeFieldCollection merges)
        {
            MTx = tx;
            this._merges = merges;

            // The collection is synced before the handlers are attached, so fields already in the
            // document are in it from the start.
            SyncCollections();

            MTx.TextFieldCreated += OntxWordTextFieldCreated;
            MTx.TextFieldDeleted += OnTxWordTextFieldRemoved;
        }

        private void OntxWordTextFieldCreated(object sender,
            TextFieldEventArgs e)
        {
            SyncCollections();
        }

        private void OnTxWordTextFieldRemoved(object sender,
            TextFieldEventArgs e)
        {
            SyncCollections();
        }

        /// <summary>The collection again holds the document's MERGEFIELD fields.</summary>
        public void SyncCollections()
        {
            // Clearing first means a deleted field drops out, and a rebuild never adds a field
            // twice.
            _merges.Clear();
            foreach (ApplicationField field in MTx.ApplicationFields)
                if (field.TypeName == "MERGEFIELD") _merges.Add(new MergeField(field));
        }
    }
}
