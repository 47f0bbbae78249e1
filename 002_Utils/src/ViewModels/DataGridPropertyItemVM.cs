namespace Welvidor.WPFAPI.ViewModels
{
    /// <summary>
    /// Base for display in DataGrid of name-value pairs: the name part.
    /// </summary>
    public abstract class DataGridPropertyItemVM : VMBase
    {
        protected DataGridPropertyItemVM(string name)
        {
            Name = name;
        }

        public string Name { get; private set; }
    }
}
