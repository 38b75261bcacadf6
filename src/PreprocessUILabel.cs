/*
 * NGUI label that runs each text it is given through this label's preprocessor, or else the shared
 * static one, before storing it; in edit mode text is stored unchanged.
 */
#region

using UnityEngine;

#endregion

public class PreprocessUILabel : UILabel
{
    public TextPreprocessor Preprocessor { get; set; }

    public static TextPreprocessor GenericPreprocessor { get; set; }

    public override string text
    {
        get
        {
            // Returns the stored text, which is the processed result rather than the raw value
            // that was set.
            return mText;
        }
        set
        {
            base.text = Preprocess(value);
        }
    }

    protected string Preprocess(string rawText)
    {
        if (!Application.isPlaying)
            return rawText;

        if (Preprocessor != null)
            return Preprocessor(this, rawText);

        if (GenericPreprocessor != null)
            return GenericPreprocessor(this, rawText);

        return rawText;
    }

    public delegate string TextPreprocessor(UILabel label, string rawText);
}
