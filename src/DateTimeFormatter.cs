/*
 * Reads DateTime.Now for each local date and time field, pads it with zeros and joins the fields
 * into a "yyyy-MM-dd HH:mm:ss" style text; every field method reads the clock on its own.
 */
using System;

using System.Windows.Forms;

sealed class DateTimeFormatter
{
    public static string CurrentYear()
    {
        return DateTime.Now.Year.ToString("0000");
    }

    public static string CurrentMonth()
    {
        return DateTime.Now.Month.ToString("00");
    }

    public static string CurrentDay()
    {
        return DateTime.Now.Day.ToString("00");
    }

    public static string CurrentHour()
    {
        // DateTime.Hour runs 0 to 23, so nine in the evening gives "21".
        return DateTime.Now.Hour.ToString("00");
    }

    public static string CurrentMinute()
    {
        return DateTime.Now.Minute.ToString("00");
    }

    public static string CurrentSecond()
    {
        return DateTime.Now.Second.ToString("00");
    }

    public static string CurrentTimestamp()
    {
        return DateTimeFormatter.CurrentYear() + "-" + DateTimeFormatter.CurrentMonth() + "-" + DateTimeFormatter.CurrentDay() + " " + DateTimeFormatter.CurrentHour() + ":" + DateTimeFormatter.CurrentMinute() + ":" + DateTimeFormatter.CurrentSecond();
    }
}
