using System.Collections.Generic;

namespace fentaNix {
    /// <summary>Define tipo responsável pelas configurações de cada coluna do componente ListView</summary>
    public class TListViewColumn {
        /// <summary>Cria uma nova instância da classe TListViewColumn.</summary>
        public TListViewColumn() {
        }
        /// <summary>Texto da coluna</summary>
        public string Text { get; set; }
        /// <summary>Define o alinhjamento do texto da coluna</summary>
        public System.Windows.Forms.HorizontalAlignment TextAlign { get; set; }
        /// <summary>Largura da coluna</summary>
        public int Width { get; set; }
        /// <summary>Define se a largura da coluna será automática de acordo com o tamanho das linhas da coluna</summary>
        public bool Resizable { get; set; }
    }

    /// <summary>Define tipo responsável pelas configurações de cada linha do componente ListView</summary>
    public class TListViewItem {
        /// <summary>Cria uma nova instância da classe TListViewItem.</summary>
        public TListViewItem() {
            // Created here and the setter is private, so SubItems is never null and callers fill
            // it in place; it starts empty, and a row with no entries shows no cell texts.
            SubItems = new List<string>();
        }
        /// <summary>Define se a linha está ou não selecionada</summary>
        public bool Selected { get; set; }
        /// <summary>Dado adicional a ser guardado para utilização futura atraves da propriedade Tag</summary>
        public object Tag { get; set; }
        /// <summary>Índice do ícone a ser utilizado na linha, de acordo com a lista de ícones associada ao componente</summary>
        public int ImageIndex { get; set; }
        /// <summary>Lista de todas as colunas da linha</summary>
        public List<string> SubItems { get; private set; }
        /// <summary>Acrescenta o texto de uma coluna à linha</summary>
        public void AddSubItem(string text) {
            SubItems.Add(text);
        }
        /// <summary>Seleciona a linha</summary>
        public void Select() {
            // Only this item's flag changes; other rows in the list keep their selection, so
            // several rows can be selected at once.
            Selected = true;
        }
        /// <summary>Desmarca a seleção da linha</summary>
        public void Unselect() {
            Selected = false;
        }
        /// <summary>Inverte o estado da seleção da linha (selecionado/desselecionado)</summary>
        public void ChangeSelectionState() {
            // Flips the current state, so two calls in a row leave the selection as it was; Select
            // and Unselect set a fixed value and repeating them changes nothing.
            Selected = !Selected;
        }
    }

    /// <summary>Define tipo responsável por guardar todos os ítens do ListView</summary>
    public class TListViewItemList : List<TListViewItem> {
        /// <summary>Cria uma nova instância da classe TListViewItemList.</summary>
        public TListViewItemList() {
        }
    }
}
