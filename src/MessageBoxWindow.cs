/*
 * Pops up a simple message box for each MessageSend event by moving the holder to onPosition and
 * wrapping the text. The close button moves it back to the offPosition taken in Start.
 */
using UnityEngine;

public class MessageBoxWindow : Window
{
    public TextMesh label;

    public Transform holder;

    private void Start()
    {
        offPosition = holder.localPosition;
        Events.instance.AddListener<ButtonPress>(OnButtonPressed);
        Events.instance.AddListener<MessageSend>(OnMessageSend);
    }

    private void OnButtonPressed(ButtonPress e)
    {
        switch (e.buttonName)
        {
            case "closemessagebox_btn":
                {
                    holder.localPosition = offPosition;
                    break;
                }
        }
    }

    private void OnMessageSend(MessageSend e)
    {
        holder.localPosition = onPosition;
        label.text = SpliceNoteText(e.message);
    }

    /// <summary>
    /// Wraps text at spaces into lines shorter than 25 characters, counting the leading space that
    /// joining adds to each line. A single word longer than that still gets a line of its own. For
    /// example, "aa bb" builds " aa", then " aa bb", and is returned with no newline.
    /// </summary>
    public string SpliceNoteText(string text)
    {
        string temp = string.Empty;
        string line1 = string.Empty;
        string[] words = text.Split(' ');
        int j = 0;
        while (j < words.Length)
        {
            if ((temp + " " + words[j]).Length < 25 || temp == string.Empty)
            {
                temp = temp + " " + words[j];
                j++;
            }
            else
            {
                line1 = line1 + temp + "\n";
                temp = string.Empty;
            }
        }
        if (temp != string.Empty)
        {
            line1 += temp;
        }
        return line1;
    }
}
