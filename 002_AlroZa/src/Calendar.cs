/*
 * Builds a self-contained date picker. In Start it creates the title, two page buttons and 42
 * cells under its own RectTransform, wiring each button to Turn and each cell to OnCellClick.
 * Refresh then lays out and fills the cells for the current granularity and records every cell's
 * date in m_CellDates. Paging moves m_Date by a month, a year or ten years. Clicking a cell sets
 * m_Date to that cell's date, redraws, and fires the click event that matches CalendarType. Update
 * redraws only when CalendarType or DisplayType differ from the values used in the last Refresh.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using UnityEngine;
using UnityEngine.Events;
using UnityEngine.EventSystems;
using UnityEngine.UI;

/// <summary>
/// 日历上显示、点选的粒度：日（按月翻）、月（按年翻）、年（按十年翻）。
/// </summary>
public enum E_CalendarType
{
    Day = 0,
    Month = 1,
    Year = 2,
}

/// <summary>
/// 日历文字：中文或英文。
/// </summary>
public enum E_DisplayType
{
    Chinese = 0,
    English = 1,
}

/// <summary>
/// 日历选择器：自己生成标题、翻页按钮（"Last"/"Next"）和 42 个格子（"Cell0".."Cell41"），
/// 点格子发出对应粒度的点击事件（参数为所选日期）。
/// </summary>
public class Calendar : UIBehaviour
{
    [Serializable]
    public class DayClickEvent : UnityEvent<DateTime>
    {
    }

    [Serializable]
    public class MonthClickEvent : UnityEvent<DateTime>
    {
    }

    [Serializable]
    public class YearClickEvent : UnityEvent<DateTime>
    {
    }

    /// <summary>
    /// 42 cells make 6 rows of 7, which is enough for any month in a Sunday-first grid. The worst
    /// case is a 31-day month starting on Saturday: 6 + 31 = 37.
    /// </summary>
    private const int CellCount = 42;

    public E_CalendarType CalendarType = E_CalendarType.Day;

    public E_DisplayType DisplayType = E_DisplayType.Chinese;

    public DayClickEvent onDayClick = new DayClickEvent();

    public MonthClickEvent onMonthClick = new MonthClickEvent();

    public YearClickEvent onYearClick = new YearClickEvent();

    /// <summary>
    /// This is the anchor date. The Day and Month views read its year and month, and the Year view
    /// reads its year.
    /// </summary>
    private DateTime m_Date = DateTime.Today;

    private Text m_Title;

    private readonly List<Text> m_Cells = new List<Text>();

    /// <summary>
    /// Parallel to m_Cells by index. Refresh writes it and OnCellClick reads it.
    /// </summary>
    private readonly DateTime[] m_CellDates = new DateTime[CellCount];

    /// <summary>
    /// Holds the type and display used by the last Refresh, which Update compares against the
    /// public fields.
    /// </summary>
    private E_CalendarType m_ShownType;

    private E_DisplayType m_ShownDisplay;

    protected override void Start()
    {
        base.Start();
        m_Title = MakeText("Title");
        UGUIClickListener.Get(MakeText("Last").gameObject).onClick = (go, e) => Turn(-1);
        UGUIClickListener.Get(MakeText("Next").gameObject).onClick = (go, e) => Turn(1);
        for (int i = 0; i < CellCount; i++)
        {
            // The loop variable is copied so that each closure captures its own cell index rather
            // than the shared loop variable.
            int index = i;
            Text cell = MakeText("Cell" + i);
            UGUIClickListener.Get(cell.gameObject).onClick = (go, e) => OnCellClick(index);
            m_Cells.Add(cell);
        }
        Refresh();
    }

    private void Update()
    {
        // m_Title stays null until Start has built the cells, so no Refresh runs before they
        // exist.
        if (m_Title != null && (m_ShownType != CalendarType || m_ShownDisplay != DisplayType))
        {
            Refresh();
        }
    }

    private Text MakeText(string name)
    {
        GameObject go = new GameObject(name, typeof(RectTransform));
        go.transform.SetParent(transform, false);
        return go.AddComponent<Text>();
    }

    private void Turn(int dir)
    {
        // In Month view, dir 1 adds one year; in Year view, dir -1 subtracts ten years. AddMonths
        // clamps the day to the target month's length.
        m_Date = CalendarType == E_CalendarType.Day ? m_Date.AddMonths(dir)
            : m_Date.AddYears(CalendarType == E_CalendarType.Month ? dir : dir * 10);
        Refresh();
    }

    private void OnCellClick(int index)
    {
        DateTime date = m_CellDates[index];
        // Clicking a dimmed day from the neighbouring month moves the page to that month.
        m_Date = date;
        Refresh();
        if (CalendarType == E_CalendarType.Day)
        {
            onDayClick.Invoke(date);
        }
        else if (CalendarType == E_CalendarType.Month)
        {
            onMonthClick.Invoke(date);
        }
        else
        {
            onYearClick.Invoke(date);
        }
    }

    private void Refresh()
    {
        m_ShownType = CalendarType;
        m_ShownDisplay = DisplayType;
        bool chinese = DisplayType == E_DisplayType.Chinese;
        CultureInfo en = CultureInfo.InvariantCulture;
        DateTime first = new DateTime(m_Date.Year, m_Date.Month, 1);
        int count = CalendarType == E_CalendarType.Day ? CellCount : 12;
        int columns = CalendarType == E_CalendarType.Day ? 7 : 4;
        // Gives the year before the decade, so the Year view covers twelve years. For example,
        // 1995 gives 1989, which yields cells 1989 to 2000. DateTime only allows years 1 to 9999,
        // so this view needs m_Date.Year between 10 and 9989.
        int startYear = m_Date.Year / 10 * 10 - 1;

        if (CalendarType == E_CalendarType.Day)
        {
            m_Title.text = chinese ? first.Year + "年" + first.Month + "月" : first.ToString("MMMM yyyy", en);
        }
        else if (CalendarType == E_CalendarType.Month)
        {
            m_Title.text = chinese ? first.Year + "年" : first.Year.ToString();
        }
        else
        {
            m_Title.text = (startYear + 1) + "-" + (startYear + 10);
        }

        Vector2 size = ((RectTransform)transform).rect.size;
        // One row is added for the title. Day view uses 42/7+1 = 7 rows, so a 700×700 rect gives
        // 100×100 cells. Month and Year views use 12/4+1 = 4 rows.
        Vector2 cellSize = new Vector2(size.x / columns, size.y / (count / columns + 1));
        for (int i = 0; i < CellCount; i++)
        {
            Text cell = m_Cells[i];
            // Cells beyond count (30 of them in Month and Year views) are hidden and keep their
            // old dates.
            cell.gameObject.SetActive(i < count);
            if (i >= count)
            {
                continue;
            }

            DateTime date;
            bool inPage;
            if (CalendarType == E_CalendarType.Day)
            {
                // DayOfWeek counts Sunday as 0, so the grid starts on Sunday. If the 1st falls on
                // Thursday (4), cell 0 is four days earlier.
                date = first.AddDays(i - (int)first.DayOfWeek);
                inPage = date.Month == first.Month;
                cell.text = date.Day.ToString();
            }
            else if (CalendarType == E_CalendarType.Month)
            {
                date = new DateTime(first.Year, i + 1, 1);
                inPage = true;
                cell.text = chinese ? (i + 1) + "月" : date.ToString("MMM", en);
            }
            else
            {
                // Keeps m_Date's month, so picking a year keeps the current month.
                date = new DateTime(startYear + i, first.Month, 1);
                // Cells 0 and 11 lie outside the titled decade and are drawn dimmed.
                inPage = i > 0 && i < 11;
                cell.text = chinese ? date.Year + "年" : date.Year.ToString();
            }
            m_CellDates[i] = date;
            Color c = cell.color;
            // Only alpha changes: cells outside the page are drawn at half opacity and keep their
            // RGB.
            cell.color = new Color(c.r, c.g, c.b, inPage ? 1f : 0.5f);
            cell.rectTransform.sizeDelta = cellSize;
            // Rows are offset by one cell height, leaving the first row for the title. For
            // example, cell 8 in Day view sits at column 1, row 2.
            cell.rectTransform.anchoredPosition = new Vector2(i % columns * cellSize.x, -(i / columns + 1) * cellSize.y);
        }
    }
}
