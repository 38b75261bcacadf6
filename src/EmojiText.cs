/*
 * Lays out text for an NGUI UILabel with emoji sequences replaced by a fixed-width run of spaces,
 * and maps pointer positions back to character indices. WrapTextWithEmoji measures glyphs through
 * NGUIText after label.UpdateNGUIText and inserts line breaks. It also reports each emoji's
 * line-relative position through onEmoji so another layer can draw the emoji over the placeholder.
 * Emoji are found only by the emojiMatching delegate that the caller supplies.
 * PrintApproximateCharacterPositions records caret vertices for a string, and
 * GetApproximateCharacterIndex searches those same lists for the entry nearest a point.
 */
using System.Text;
using UnityEngine;
public static class EmojiText
{
    public static string replacement = "    ";
    /// <summary>
    /// Returns how many characters of text form an emoji that starts at offset; any value of 0 or
    /// less means no emoji.
    /// </summary>
    public delegate int EmojiMatching(string text, int offset);
    public static EmojiMatching emojiMatching;
    /// <summary>
    /// leftBottom is in label-local units: x is the width already used on the line before the
    /// emoji, and y is minus the current line number times the line height.
    /// </summary>
    public delegate void OnEmoji(Vector3 leftBottom, string emoji);    
    public static OnEmoji onEmoji;

    /// <summary>
    /// Builds the wrapped string in sb, while visibleTextStartIndex marks where the measured but
    /// not yet appended text begins. safe stays true while nothing has been committed on the
    /// current line. An overflow then breaks right before the current character; after a committed
    /// word boundary it instead rewinds and re-measures the pending word on a new line. Text past
    /// the last allowed line is dropped.
    /// </summary>
    public static string WrapTextWithEmoji(UILabel label, string text)
    {
        label.UpdateNGUIText();
        NGUIText.finalSize = Mathf.RoundToInt(label.defaultFontSize / NGUIText.pixelDensity);
        NGUIText.Prepare(text);

        float remainingWidth = NGUIText.regionWidth;
        float lineHeight = label.fontSize / (float)label.defaultFontSize
                           * (label.defaultFontSize + NGUIText.spacingY);
        int maxLines = NGUIText.maxLines > 0 ? NGUIText.maxLines : 1000000;
        if (label.overflowMethod != UILabel.Overflow.ResizeFreely &&
            label.overflowMethod != UILabel.Overflow.ResizeHeight)
        {
            // Example: regionHeight 100 and lineHeight 24 give 4.17, so 4 lines; the added 0.01
            // keeps a quotient that should be whole but lands just below it from flooring one line
            // short.
            maxLines = Mathf.FloorToInt(Mathf.Min(maxLines, NGUIText.regionHeight / lineHeight) + 0.01f);
        }

        float remainingWidthDefault = remainingWidth;
        int visibleTextStartIndex = 0;
        int line = 1;
        char prev = (char)0;
        int currentOffset = 0;
        int textLength = text.Length;
        bool safe = true;
        bool nonBreakingChar = false;
        bool space = false;
        StringBuilder sb = new StringBuilder();
        for (; currentOffset < textLength; ++currentOffset)
        {
            char currentCharacter = text[currentOffset];
            // The flag is never cleared during the call, so after the first such character, spaces
            // no longer commit words for the rest of the text.
            if (currentCharacter > 12287) // abandon too coarse match
            {
                nonBreakingChar = true;
            }
            space = IsSpace(currentCharacter);
            if (currentCharacter == '\n')
            {
                if (line == maxLines) break;
                sb.Append(text.Substring(visibleTextStartIndex, currentOffset - visibleTextStartIndex + 1));
                remainingWidth = remainingWidthDefault;
                safe = true;
                ++line;
                visibleTextStartIndex = currentOffset + 1;
                prev = (char)0;
                continue;
            }
            int emojiOffsetIncrease = 0;
            if (emojiMatching != null)
            {
                emojiOffsetIncrease = emojiMatching(text, currentOffset);
            }
            // Automatic emoji detection need emoji configs(emojiOne, etc.)
            if (emojiOffsetIncrease > 0)
            {
                string emoji = text.Substring(currentOffset, emojiOffsetIncrease);

                // show a space placeholder
                sb.Append(text.Substring(visibleTextStartIndex, currentOffset - visibleTextStartIndex));
                float emojiWidth = 0;
                NGUIText.Prepare(replacement);
                foreach(char chNext in replacement)
                {
                    emojiWidth += GetCharWidth(chNext, prev);
                    prev = chNext;
                }
                remainingWidth -= emojiWidth;
                if (Mathf.RoundToInt(remainingWidth) < 0)
                {
                    if (line == maxLines)
                    {
                        // With the start set to the emoji, the append after the loop adds nothing,
                        // so the emoji and everything after it are cut.
                        visibleTextStartIndex = currentOffset;
                        break;
                    }
                    sb.Append('\n');
                    ++line;
                    remainingWidth = remainingWidthDefault - emojiWidth;
                }
                sb.Append(replacement);
                prev = (char)0;
                visibleTextStartIndex = currentOffset + emojiOffsetIncrease;
                currentOffset += emojiOffsetIncrease - 1;
                safe = false;
                prev = '\u0020';
                Vector3 leftBottom = new Vector3(remainingWidthDefault - remainingWidth - emojiWidth, -line * lineHeight, 0);
                if(onEmoji != null)
                    onEmoji(leftBottom, emoji);
                continue;
            }
            float gw = GetCharWidth(currentCharacter, prev);
            // Characters with no glyph width are skipped without becoming prev for kerning.
            if (gw == 0f) continue;
            remainingWidth -= gw;
            if (space && !nonBreakingChar && visibleTextStartIndex < currentOffset)
            {
                // Commits the pending word through the space. On the last line, once the width is
                // used up, the space itself is left out; currentOffset < textLength always holds
                // inside the loop.
                int minLength = currentOffset - visibleTextStartIndex + 1;
                if (line == maxLines && remainingWidth <= 0f && currentOffset < textLength)
                {
                    if (currentCharacter < ' ' || space) { --minLength; }
                }
                sb.Append(text.Substring(visibleTextStartIndex, minLength));
                safe = false;
                visibleTextStartIndex = currentOffset + 1;
            }
            if (Mathf.RoundToInt(remainingWidth) < 0)
            {
                // 是否允许换行
                if (safe)
                {
                    if (line == maxLines)
                    {
                        break;
                    }
                    // 当前这一行已确认可以换行,handle whitespace,以免一行末尾有空白时显示问题
                    sb.Append(text.Substring(visibleTextStartIndex, currentOffset - visibleTextStartIndex));
                    sb.Append('\n');
                    ++line;
                    safe = true;
                    if (space)
                    {
                        // A space at the break is dropped and the new line starts at full width;
                        // any other character starts the new line with its width already charged.
                        visibleTextStartIndex = currentOffset + 1;
                        remainingWidth = remainingWidthDefault;
                    }
                    else
                    {
                        visibleTextStartIndex = currentOffset;
                        remainingWidth = remainingWidthDefault - gw;
                    }
                    prev = (char)0;
                    continue;
                }

                // 不允许换行
                safe = true;
                remainingWidth = remainingWidthDefault;
                // Rewinds so the loop's ++ lands on the first pending character and that word is
                // re-measured from the start of the new line. Example: in "hello world" with
                // "hello " committed, an overflow at 'r' moves "wor..." to the next line.
                currentOffset = visibleTextStartIndex - 1;
                prev = (char)0;
                if (line == maxLines)
                {
                    break;
                }
                ++line;
                sb.Append('\n');
                if (visibleTextStartIndex == 0)
                {
                    break;
                }
            }
            else 
            {
                prev = currentCharacter;
            }
        }
        if (visibleTextStartIndex < currentOffset)
        {
            sb.Append(text.Substring(visibleTextStartIndex, currentOffset - visibleTextStartIndex));
        }

        return sb.ToString();
    }
    
    public static float GetCharWidth(int ch, int prev)
    {
        return NGUIText.finalSpacingX + NGUIText.GetGlyphWidth(ch, prev, 0);
    }

    public static  bool IsSpace(char ch)
    {
        return (ch == ' ' || ch == '\u200a' || ch == '\u200b' || ch == '\u2009');
    }
    /// <summary>
    /// Appends to verts and indices a caret position before each character and, for printable
    /// characters, one after it, each tagged with the character index a caret there would have. It
    /// uses NGUIText's current settings, y grows downward by finalLineHeight, and for non-left
    /// alignment each line is shifted as a group once it ends.
    /// </summary>
    public static void PrintApproximateCharacterPositions(string text, BetterList<Vector3> verts, BetterList<int> indices)
    {
        if (string.IsNullOrEmpty(text)) text = " ";
        
        NGUIText.Prepare(text); // Always prepare the text first
    
        NGUIText.Alignment align = NGUIText.alignment;
    
        float spacingX = NGUIText.finalSpacingX;
        float lineHeight = NGUIText.finalLineHeight;
        float remainingWidth = NGUIText.regionWidth;
    
        float x = 0f, y = 0f;
        float maxX = 0f;
        // Choose a default vertical offset. Using fontSize * 0.5f is a common approach.
        float yOffset = NGUIText.fontSize * NGUIText.fontScale * 0.5f;
    
        int textLength = text.Length;
        int indexOffset = verts.size; // Tracks where new vertices start
        int prev = 0;
        // Iterate through each character
        for (int i = 0; i < textLength; i++)
        {
            int ch = text[i];
            // Record the position before the character.
            Vector3 vertex = new Vector3(x, -y - yOffset);
            verts.Add(vertex);
            indices.Add(i);
            
            // New line handling
            if (ch == '\n')
            {
                if (x > maxX) maxX = x;
                if (align != NGUIText.Alignment.Left)
                {
                    // The newline's own before-vertex is already added, so it is aligned with the
                    // line it ends.
                    NGUIText.Align(verts, indexOffset, x - spacingX);
                    indexOffset = verts.size;
                }
                x = 0f;
                y += lineHeight;
                prev = 0;
                continue;
            }
            
            // For non-printable characters (< 32) treat as zero advance
            if (ch < 32)
            {
                prev = 0;
                continue;
            }
            
            float glyphWidth = NGUIText.GetGlyphWidth(ch, prev, 0);
            glyphWidth += spacingX;
            
            // Handle word wrapping: if character exceeds the region width, wrap to next line
            if (Mathf.RoundToInt(x + glyphWidth) > remainingWidth)
            {
                // A glyph wider than the region at the start of a line stops recording; the
                // vertices already added remain.
                if (x == 0f)
                {
                    // If nothing fits on a line, can't wrap – stop here.
                    return;
                }
                if (align != NGUIText.Alignment.Left && indexOffset < verts.size)
                {
                    NGUIText.Align(verts, indexOffset, x - spacingX);
                    indexOffset = verts.size;
                }
                // Move to next line: reset x and update y
                x = glyphWidth;
                y += lineHeight;
            }
            else
            {
                x += glyphWidth;
            }

            // Record the position after the character's glyph.
            vertex = new Vector3(x, -y - yOffset);
            verts.Add(vertex);
            indices.Add(i + 1);
            // Update prev for the next iteration.
            prev = ch;
        }
    
        // Final alignment adjustment for the last line
        if (align != NGUIText.Alignment.Left && indexOffset < verts.size)
        {
            NGUIText.Align(verts, indexOffset, x - spacingX);
        }
    }
    
    /// <summary>
    /// Picks the vertex on the nearest row first, then the nearest in x within that row; on an
    /// exact x tie the later vertex wins. Example: pos.y -30 with rows at -10 and -34 selects the
    /// -34 row.
    /// </summary>
    public static int GetApproximateCharacterIndex(BetterList<Vector3> verts, BetterList<int> indices, Vector2 pos)
    {
        float closestX = float.MaxValue;
        float closestY = float.MaxValue;
        int closestIndex = 0;
        
        for (int i = 0; i < verts.size; ++i)
        {
            float offsetY = Mathf.Abs(pos.y - verts[i].y);
            if (offsetY > closestY) continue;

            float offsetX = Mathf.Abs(pos.x - verts[i].x);
            
            if (offsetY < closestY)
            {
                closestY = offsetY;
                closestX = offsetX;
                closestIndex = i;
            }
            else if (offsetX <= closestX)
            {
                closestX = offsetX;
                closestIndex = i;
            }
        }

        return indices[closestIndex];
    }
}
