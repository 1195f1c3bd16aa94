/*
 * Holds one team read from the formation report: its six raw fields in info, addressed by the
 * INDEX_ constants, and its grid cell key in posi.
 */
using System.Collections.Generic;

/**
 * 表示一个作战部队
 */
public class FightTeam
{
    public List<string> info { get; set; }
    public string posi { get; set; }

    public const int INDEX_NAME = 0;
    public const int INDEX_ICON = 1;
    public const int INDEX_LEVEL = 2;
    public const int INDEX_SOLDIER_PICTURE = 3;
    public const int INDEX_SOLDIER_MAX_COUNT = 4;
    public const int INDEX_SOLDIER_COUNT = 5;
    public const int INDEX_COUNT = 6;

    public FightTeam()
    {
        info = new List<string>();
    }
}
