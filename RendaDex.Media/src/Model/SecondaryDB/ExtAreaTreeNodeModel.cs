namespace RendaDex.Media.Model.SecondaryDB
{
    /// <summary>An area as a tree node: Text is shown, Checked is whether it is collected.</summary>
    public class ExtAreaTreeNodeModel : AreaModel
    {
        public bool Checked { get; set; }
        public string Text { get; set; }
    }
}
