// Stand-in for NGUI's label, which is not rebuilt here: it holds the text that it would draw.
public class UILabel {
    public string text { get; set; }
}
