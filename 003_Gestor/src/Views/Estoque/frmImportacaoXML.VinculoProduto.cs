/*
 * Links a product to items of an imported XML document and passes edits of item fields on for
 * saving. LinkMatchingItems works on every bound item that its filter accepts, and
 * LinkProductToSelectedItem works on the currently selected item. Each of them runs one database
 * command whose parameters mix values of the product with an id taken from the import or from the
 * item. Field edits take one of two paths. OnItemFieldEdited sends a single column to
 * SaveItemField. OnItemFieldsLeave sends three editor-to-column pairs to SaveItemFields. Both
 * paths end by handing a closure's action to the same helper, together with the form and an empty
 * string.
 */
namespace Gestor.Views.Estoque
{
	public partial class frmImportacaoXML : DevExpress.XtraEditors.XtraForm
	{
		private void LinkMatchingItems(Gestor.Models.Estoque.Produto produto, string code)
		{
			// The closure object carries the code and the product, so that both the filter and the
			// per-item action below can read them.
			frmImportacaoXML.cea7c605564f7ff4d7e9a636411767c58 state = new frmImportacaoXML.cea7c605564f7ff4d7e9a636411767c58();
			state.code = code;
			state.produto = produto;
			// The bound list is read with an `as` cast. If it is not a List, Where receives null
			// and throws. The query is deferred, so the predicate runs once during Count and again
			// during ForEach.
			System.Collections.Generic.IEnumerable<Gestor.Models.Estoque.ImportacaoXMLItem> enumerable = System.Linq.Enumerable.Where<Gestor.Models.Estoque.ImportacaoXMLItem>((System.Collections.Generic.IEnumerable<Gestor.Models.Estoque.ImportacaoXMLItem>)
            (
                A.ce10314b6f9cdc82570c043880318e3d7.ce0ae5c9a00351aae7c9a377e236cd5d5(this.bsXMLItems) as System.Collections.Generic.List<Gestor.Models.Estoque.ImportacaoXMLItem>), 
                new System.Func<Gestor.Models.Estoque.ImportacaoXMLItem, bool>
                (
                    state.c6aae31d4bcac46ffb1a53cd17496f71d
                )
            );
			Gestor.Models.Estoque.ImportacaoXML importacaoXML = A.c47ee98b8fe1133ffde86dbd719fbbc84.ce0ae5c9a00351aae7c9a377e236cd5d5(this.bsXML) as Gestor.Models.Estoque.ImportacaoXML;
			// The null check short-circuits, so a missing product never triggers the Count. The
			// command runs only when more items match than a value read by key.
			if (state.produto != null && A.c658037685e8eba10e4be2be2283fa104.ce5e070905c47fa6bdf996e5f0e67104d(132208) < System.Linq.Enumerable.Count<Gestor.Models.Estoque.ImportacaoXMLItem>(enumerable))
			{
				// The command is built from four product-side values: three from the product and
				// the code. The fifth value comes from the import header, through the same
				// accessor that supplies item ids elsewhere.
				int num = A.c9abbc3155ed6d03ac5074a12cc6abd51.c349cdf3752408f7d0b0a8023ee3be764
				(
					A.cdeecde2a90b97afcb5bc5a3e800130b8.c349cdf3752408f7d0b0a8023ee3be764(), 
					A.cd6d21fcd4794b5fbd1b323c1cf14ff2f.c1d0d7703bec83a1e54304bdb9b8966a5
					(
						A.c658037685e8eba10e4be2be2283fa104.ce5e070905c47fa6bdf996e5f0e67104d
						(
							221578
						)
					), 
					new A.ce25372f0fcf5c9bfed59a6644476d968<int, int, string, string, int>
					(
						A.cdf8f941da8d11353338473cd7b6ee594.ce0ae5c9a00351aae7c9a377e236cd5d5(state.produto), 
						A.ca2a2f29dd2a39822579cb25c3e67c365.ce0ae5c9a00351aae7c9a377e236cd5d5(state.produto), 
						A.cf8d7c8ed90cbd79c37e829f896aa271a.ce0ae5c9a00351aae7c9a377e236cd5d5(state.produto), state.code, A.cdf8f941da8d11353338473cd7b6ee594.ce0ae5c9a00351aae7c9a377e236cd5d5(importacaoXML)), null, default(System.Nullable<int>), 
					default(System.Nullable<System.Data.CommandType>));
				// The matching set is enumerated again here, after the command, and the closure's
				// action is applied to each item.
				DevExpress.Utils.Extensions.EnumerableExtensions.ForEach<Gestor.Models.Estoque.ImportacaoXMLItem>(enumerable, new System.Action<Gestor.Models.Estoque.ImportacaoXMLItem>(state.ce3eb8a41cf6967d41b573be07e45d61b));
			}
		}

		private void LinkProductToSelectedItem(Gestor.Models.Estoque.Produto produto)
		{
			// This is the selected item. When it or the product is null, nothing happens.
			Gestor.Models.Estoque.ImportacaoXMLItem importacaoXMLItem = 
				this.c4717ba20afbceac848507911503aa2ee();
			if (produto != null && importacaoXMLItem != null)
			{
				System.Data.IDbConnection connection = A.cdeecde2a90b97afcb5bc5a3e800130b8.c349cdf3752408f7d0b0a8023ee3be764();
				System.Data.IDbTransaction transaction = A.caa07acf486f2d8cd04625ce16c712b3f.ce0ae5c9a00351aae7c9a377e236cd5d5(connection);
				try
				{
					
						// The command's parameters are three values of the product and the id of
						// the item, read through the accessor that SaveItemField also receives as
						// the item id.
						int num = A.c9abbc3155ed6d03ac5074a12cc6abd51.c349cdf3752408f7d0b0a8023ee3be764
						(
							connection, 
							A.cd6d21fcd4794b5fbd1b323c1cf14ff2f.c1d0d7703bec83a1e54304bdb9b8966a5
							(
								222372
							), 
							new A.c5276a4c8707085bd036afc519121ad3b<int, string, int, int>(A.cdf8f941da8d11353338473cd7b6ee594.ce0ae5c9a00351aae7c9a377e236cd5d5(produto), A.cf8d7c8ed90cbd79c37e829f896aa271a.ce0ae5c9a00351aae7c9a377e236cd5d5(produto), A.ca2a2f29dd2a39822579cb25c3e67c365.ce0ae5c9a00351aae7c9a377e236cd5d5(produto), A.cdf8f941da8d11353338473cd7b6ee594.ce0ae5c9a00351aae7c9a377e236cd5d5(importacaoXMLItem)), null, default(System.Nullable<int>), default(System.Nullable<System.Data.CommandType>));
						// The transaction is handed to a helper only after the command returns.
						// The in-memory item is changed only after that call.
						A.ce2636187f09d03a22817c460f8c3e684.ce0ae5c9a00351aae7c9a377e236cd5d5(transaction);
						// The next three setters copy onto the item the same product values the
						// command used: two of them wrapped as nullable ints and one as a string.
						// This keeps the grid in line with what was sent.
						A.ca87b33b01843c3a8811d947fd8fc371e.ce0ae5c9a00351aae7c9a377e236cd5d5(importacaoXMLItem, new System.Nullable<int>(A.cdf8f941da8d11353338473cd7b6ee594.ce0ae5c9a00351aae7c9a377e236cd5d5(produto)));
						A.c9c1eb4598063e39ba434fffd9735c05e.ce0ae5c9a00351aae7c9a377e236cd5d5(importacaoXMLItem, new System.Nullable<int>(A.ca2a2f29dd2a39822579cb25c3e67c365.ce0ae5c9a00351aae7c9a377e236cd5d5(produto)));
						A.c32556dd406e1262bbcc711502989c504.ce0ae5c9a00351aae7c9a377e236cd5d5(importacaoXMLItem, A.cf8d7c8ed90cbd79c37e829f896aa271a.ce0ae5c9a00351aae7c9a377e236cd5d5(produto));
					
				}
				catch (System.Exception ex)
				{
					// If anything in the try block throws, the transaction goes to a different
					// helper and the exception is rethrown. The item then keeps its old values.
					A.c31753ded5ec7881fe8c5ee8619e27411.ce0ae5c9a00351aae7c9a377e236cd5d5(transaction);
					throw ex;
				}
			}
		}

		private void OnProductChanged(object sender, System.EventArgs e)
		{
			// When a product is found, the field receives a value derived from that product.
			// Otherwise the field receives the result of a parameterless helper.
			Gestor.Models.Estoque.Produto produto = 
				this.c680e21e53c1eb9c3c1466f6b9c85732c();
			if (produto != null)
			{
				
					this.c6f685b0a7a835b7fd50e099b158ab48c(this.c443d3c141d0bf25685c9bcf2b5e6dae2, A.cea8ec575604aec573a512d074866dea3.ce0ae5c9a00351aae7c9a377e236cd5d5(produto));
					return;
				
			}
			A.c70d12974ac30d38a3e6270bb17de59a8.ce0ae5c9a00351aae7c9a377e236cd5d5(this.c443d3c141d0bf25685c9bcf2b5e6dae2, A.c87f2dd218d16ed71b601fd96ff76e9fb.c349cdf3752408f7d0b0a8023ee3be764());
		}

		private void OnEditorChanged(object sender, System.EventArgs e)
		{
		}

		private void SaveItemField(string column, object value, int itemId)
		{
			// The column, the value and the id are captured in a closure object, so the deferred
			// action can read them when the helper invokes it.
			frmImportacaoXML.c3273f2e16535dc5047edb5fba026a846 state = new frmImportacaoXML.c3273f2e16535dc5047edb5fba026a846();
			state.column = column;
			state.value = value;
			state.itemId = itemId;
			A.c5740bbaad253247b48acad2989260494.c349cdf3752408f7d0b0a8023ee3be764(this, new System.Action(state.c6dd0bbc09f96f0c45b5e1b04be9ce49c), "");
		}

		private void OnItemFieldEdited(object editor, string column)
		{
			Gestor.Models.Estoque.ImportacaoXMLItem importacaoXMLItem = 
				this.c4717ba20afbceac848507911503aa2ee();
			// The editor is cast with `as`, so an editor that is not a TextEdit reaches the checks
			// below as null.
			DevExpress.XtraEditors.TextEdit textEdit = editor as DevExpress.XtraEditors.TextEdit;
			// Saving happens only when an item is selected, the string check on the editor's value
			// fails, and the second editor check passes.
			if (importacaoXMLItem != null && !A.c6782e3d9cc977782e0c86a24a83ae87a.c349cdf3752408f7d0b0a8023ee3be764(A.c659d97d99b52405730b4369bb3efccc0.ce0ae5c9a00351aae7c9a377e236cd5d5(textEdit)) && A.c3603d9f401c827c09c29fbc8c59127f3.ce0ae5c9a00351aae7c9a377e236cd5d5(textEdit))
			{
				
					this.SaveItemField(column, A.c1e32a1c6ff9f18b96e1606cb7bfc9bab.ce0ae5c9a00351aae7c9a377e236cd5d5(textEdit), A.cdf8f941da8d11353338473cd7b6ee594.ce0ae5c9a00351aae7c9a377e236cd5d5(importacaoXMLItem));
					return;
				
			}
		}

		private void SaveItemFields(object sender, System.Collections.Generic.Dictionary<object, string> fields)
		{
			// The closure holds the selected item, the parameter set and the command text, all of
			// which the action at the end reads.
			frmImportacaoXML.cca1cecb60e9529fe31eecd558c76d0ca state = new frmImportacaoXML.cca1cecb60e9529fe31eecd558c76d0ca();
			state.item = this.c4717ba20afbceac848507911503aa2ee();
			// The check is made on the sender editor, before the item is tested. OnItemFieldsLeave
			// passes its first field here.
			if (A.c3603d9f401c827c09c29fbc8c59127f3.ce0ae5c9a00351aae7c9a377e236cd5d5(sender as DevExpress.XtraEditors.TextEdit))
			{
				if (state.item != null)
				{
					state.parameters = A.c39b643839620294890a19284a21dffed.c349cdf3752408f7d0b0a8023ee3be764();
					// The command text combines a keyed string with a projection of every
					// editor-to-column pair, including pairs that the loop below skips.
					state.sql = A.cd35f628596b3be4ff6192097d0e30b61.c349cdf3752408f7d0b0a8023ee3be764
					(
						A.cd6d21fcd4794b5fbd1b323c1cf14ff2f.c1d0d7703bec83a1e54304bdb9b8966a5(
							12313), 
							System.Linq.Enumerable.Select<System.Collections.Generic.KeyValuePair<object, string>, string>(fields, frmImportacaoXML.aj.cbea4a2d4340bcb9aa56e2e1481e80510 ?? (frmImportacaoXML.aj.cbea4a2d4340bcb9aa56e2e1481e80510 = new System.Func<System.Collections.Generic.KeyValuePair<object, string>, string>(frmImportacaoXML.aj.ce537c46538504affba5f1c3a9069d5b2.cfd634e8e92b2458b3e13d094e9b4a908)))
					);
					System.Collections.Generic.Dictionary<object, string>.Enumerator enumerator = A.c312a9f40c61d632fd99c61300ac20163.ce0ae5c9a00351aae7c9a377e236cd5d5(fields);
					try
					{
						// The enumerator is walked by hand and disposed in the finally block, even
						// when adding a parameter throws.
						while (A.cd287f967fc9357abf2930f6db8270848.c349cdf3752408f7d0b0a8023ee3be764(ref enumerator))
						{
							System.Collections.Generic.KeyValuePair<object, string> current = A.c920f056932b93c9f829991e430f9a3df.c349cdf3752408f7d0b0a8023ee3be764(ref enumerator);
							DevExpress.XtraEditors.TextEdit textEdit = A.c9344f5c27532a2ed6427a7b95e534916.c349cdf3752408f7d0b0a8023ee3be764(ref current) as DevExpress.XtraEditors.TextEdit;
							string value = A.cd4c3a5e97f0931d1d115d6808c1cfa09.c349cdf3752408f7d0b0a8023ee3be764(ref current);
							// A parameter is added only for a column name that fails the string
							// check. It uses the column name as its name and the editor's value,
							// converted with a flag read by key.
							if (!A.c6782e3d9cc977782e0c86a24a83ae87a.c349cdf3752408f7d0b0a8023ee3be764(value))
							{
								A.c0c0449d6e0342ae6a2c33d759521c8a9.ce0ae5c9a00351aae7c9a377e236cd5d5(state.parameters, value, A.c1c746e664070e4ae669eae7d109bd0f3.c349cdf3752408f7d0b0a8023ee3be764(A.c1e32a1c6ff9f18b96e1606cb7bfc9bab.ce0ae5c9a00351aae7c9a377e236cd5d5(textEdit), A.c658037685e8eba10e4be2be2283fa104.ce5e070905c47fa6bdf996e5f0e67104d(132212) != 0), default(System.Nullable<System.Data.DbType>), default(System.Nullable<System.Data.ParameterDirection>), default(System.Nullable<int>), default(System.Nullable<byte>), default(System.Nullable<byte>));
							}
						}
					}
					finally
					{
						enumerator.Dispose();
					}
					// The action goes to the same helper that SaveItemField uses.
					A.c5740bbaad253247b48acad2989260494.c349cdf3752408f7d0b0a8023ee3be764(this, new System.Action(state.c5c5385760f57670c1e4e3474fc6903ce), "");
				}
			}
		}

		private void OnItemFieldsLeave(object sender, System.EventArgs e)
		{
			// Without a selected item, no dictionary is built.
			if (this.c4717ba20afbceac848507911503aa2ee() != null)
			{
				// Each key is an editor field and each value is a keyed column name.
				// SaveItemFields turns these pairs into parameters.
				System.Collections.Generic.Dictionary<object, string> dictionary = A.c3d2cf39477a8f8e3d2ca48f80e4bea6e.c349cdf3752408f7d0b0a8023ee3be764();
				A.c0b10964cda927c917e605981bec9ab2b.ce0ae5c9a00351aae7c9a377e236cd5d5(dictionary, this.c5e3dcd3179722d0bead53086f6f21d90, A.cd6d21fcd4794b5fbd1b323c1cf14ff2f.c1d0d7703bec83a1e54304bdb9b8966a5(222870));
				A.c0b10964cda927c917e605981bec9ab2b.ce0ae5c9a00351aae7c9a377e236cd5d5(dictionary, this.ccd7175d921164abde8904a6cfb6afa2c, A.cd6d21fcd4794b5fbd1b323c1cf14ff2f.c1d0d7703bec83a1e54304bdb9b8966a5(222895));
				A.c0b10964cda927c917e605981bec9ab2b.ce0ae5c9a00351aae7c9a377e236cd5d5(dictionary, this.c101ea3d5a3f1958af3eefe756ba89ac6, A.cd6d21fcd4794b5fbd1b323c1cf14ff2f.c1d0d7703bec83a1e54304bdb9b8966a5(222918));
				this.SaveItemFields(this.c5e3dcd3179722d0bead53086f6f21d90, dictionary);
			}
		}
	}
}
