/*
 * Holds the display data of one list item: four optional strings, an integer id and an untyped
 * model object, all plain settable auto-properties. The constructors chain from the longest form
 * down to the single-text one, and each assigns only the value it adds. Anything not passed keeps
 * its default: null text, id 0 and a null model.
 */
namespace Welvidor.WPFAPI.ViewModels
{
    /// <summary>
    /// Simple item view-model: up to four texts, an id and a model object.
    /// SimpleItemVM&lt;T&gt; binds it with a data object of a generic type.
    /// </summary>
    public class SimpleItemVM : VMBase
    {
        public SimpleItemVM()
        {
        }

        public SimpleItemVM(string text)
        {
            Text1 = text;
        }

        public SimpleItemVM(string text, int id)
            : this(text)
        {
            Id = id;
        }

        public SimpleItemVM(string text1, string text2)
            : this(text1)
        {
            Text2 = text2;
        }

        public SimpleItemVM(string text1, string text2, int id)
            : this(text1, text2)
        {
            Id = id;
        }

        public SimpleItemVM(string text1, string text2, string text3, int id)
            : this(text1, text2, id)
        {
            Text3 = text3;
        }

        /// <summary>
        /// For example, ("a", "b", "c", "d", 5) passes through every shorter constructor, which set
        /// Text1, Text2, Id and Text3 in turn, before Text4 is assigned last.
        /// </summary>
        public SimpleItemVM(string text1, string text2, string text3, string text4, int id)
            : this(text1, text2, text3, id)
        {
            Text4 = text4;
        }

        #region Properties

        public string Text1 { get; set; }

        public string Text2 { get; set; }

        public string Text3 { get; set; }

        public string Text4 { get; set; }

        public int Id { get; set; }

        public object Model { get; set; }

        #endregion
    }
}
