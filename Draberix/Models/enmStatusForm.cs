namespace Draberix.Models
{
    /// <summary>How an edit form was opened: a new record, an existing one to change, or one only to view.</summary>
    public enum enmStatusForm
    {
        Insert = 0,
        Update = 1,
        sfVisualizando = 2
    }
}
