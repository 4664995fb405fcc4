/// <summary>
/// Enumerates audio elements in UI, sound and voice groups.
/// </summary>
public enum AudioElementEntry
{
    UI_1,
    Sound_2,
    Sound_3,
    Sound_4,
    Sound_5,
    Sound_6,
    Sound_7,
    Sound_8,
    Sound_9,
    Sound_10,
    Voice_1,
    Voice_2,
    Voice_3,
    Voice_4,
    Voice_5
}
