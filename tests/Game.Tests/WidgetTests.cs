/*
 * Drives GridView through a Page test component that acts as its data source, grid delegate and
 * scroll delegate and records every callback it gets. Grid builds a 300 by 200 view with 10
 * padding and calls reloadData, which asks the page for the item count, the item size and a cell
 * for each slot. Drags are simulated by calling the begin, drag and end handlers directly with a
 * delta. Timed behaviour, long presses and snapping, runs through Host.Run. Shown and Cell read
 * the cells under containner and keep only active ones, because pooled and hidden cells remain
 * children.
 */
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.EventSystems;
using Xunit;

[Collection("Host")]
public class WidgetTests
{
    // A page as the card pages wire their grid: cells from the pool or new, cells past the count hidden.
    class Page : MonoBehaviour, IGridViewDataSourceDelegate, IGridViewDelegate, IScrollViewDelegate
    {
        /// <summary>
        /// count is what numberOfItems reports, made counts cells built because the pool was empty,
        /// and scrollEnds counts finished scrolls.
        /// </summary>
        public int count, made, scrollEnds;
        public List<int> clicks = new List<int>(), longPresses = new List<int>(), created = new List<int>();
        public int numberOfItems(GridView g) { return count; }
        public Vector2 gridViewDidCreateItemSize(GridView g) { return new Vector2(100, 100); }
        public GridViewItem gridViewDidCreateItem(GridView g, int idx)
        {
            created.Add(idx);
            GridViewItem cell = g.dequeGridItem();
            if (cell == null) { made++; cell = new GameObject("cell", typeof(RectTransform)).AddComponent<GridViewItem>(); }
            // The grid asks for every slot in a row, for example idx 2 when count is 2. That spare
            // slot is deactivated so that Shown skips it.
            if (idx >= count) cell.gameObject.SetActive(false);
            return cell;
        }
        public void gridViewDidUpdateCell(GridView g, GridViewItem cell, int idx, Vector2 offset) { }
        public void gridViewItemDidClick(GridView g, GridViewItem cell, int idx, Vector2 offset) { clicks.Add(idx); }
        public void gridViewItemDidLongPress(GridView g, GridViewItem cell, int idx) { longPresses.Add(idx); }
        public void gridViewScrollBegin(GridView g) { }
        public void gridViewScrollEnd(GridView g) { scrollEnds++; }
    }

    static GridView Grid(Page page, int count, int column)
    {
        var go = new GameObject("UI_GridView", typeof(RectTransform));
        go.GetComponent<RectTransform>().sizeDelta = new Vector2(300, 200);
        var grid = go.AddComponent<GridView>();
        page.count = count;
        grid.Column = column;
        grid.paddingSize = new Vector2(10, 10);
        grid.setGridViewDelegate(page);
        grid.setDataSourceDelegate(page);
        grid.setScrollViewDelegate(page);
        grid.reloadData();
        return grid;
    }

    // The cells showing an item (pooled and hidden ones are inactive).
    static List<GridViewItem> Shown(GridView grid)
    {
        // Passing true to GetComponentsInChildren includes inactive cells, and FindAll on
        // activeSelf then removes them.
        return new List<GridViewItem>(grid.containner.GetComponentsInChildren<GridViewItem>(true)).FindAll(c => c.gameObject.activeSelf);
    }

    static GridViewItem Cell(GridView grid, int idx)
    {
        return Shown(grid).Find(c => c.idx == idx);
    }

    static PointerEventData Pointer(Vector2 delta)
    {
        return new PointerEventData(null) { delta = delta };
    }

    // 7 items in rows of 3 make 3 rows (9 slots); a 200 high view shows rows 0 and 1.
    [Fact]
    public void CellsAreMadeForTheSlotsInTheViewAndReusedOnScroll()
    {
        Host.Reset();
        var page = new GameObject("page").AddComponent<Page>();
        var grid = Grid(page, 7, 3);
        Assert.Equal(new List<int> { 0, 1, 2, 3, 4, 5 }, page.created);
        // (170,-170) for column 1, row 1 matches 10 padding, one 110 step and half of a 100 cell.
        // 340 matches three 110 steps plus 10.
        Assert.Equal(new Vector2(170, -170), Cell(grid, 4).GetComponent<RectTransform>().anchoredPosition);
        Assert.Equal(new Vector2(340, 340), grid.MaxinumContentSize);

        grid.OnBeginDrag(Pointer(Vector2.zero));
        // A 500 drag goes past the end, so the offset stops at 140, which is content 340 minus
        // view 200.
        grid.OnDrag(Pointer(new Vector2(0, 500)));
        grid.OnEndDrag(Pointer(Vector2.zero));
        Assert.Equal(new Vector2(0, 140), grid.ContentOffset);
        // Row 2 now shows item 6 using cells taken back from row 0, so no new cell is built.
        Assert.Equal(6, page.made);
        Assert.Equal(new List<int> { 3, 4, 5, 6 }, Shown(grid).ConvertAll(c => c.idx));
    }

    [Fact]
    public void PressesReportTheCellIndexToTheDelegate()
    {
        Host.Reset();
        var page = new GameObject("page").AddComponent<Page>();
        var grid = Grid(page, 7, 3);
        Cell(grid, 5).OnPointerDown(Pointer(Vector2.zero));
        Cell(grid, 5).OnPointerUp(Pointer(Vector2.zero));
        Assert.Equal(new List<int> { 5 }, page.clicks);

        // Held past the long-press time: a long press, and the release is no click.
        Cell(grid, 2).OnPointerDown(Pointer(Vector2.zero));
        // 30 steps of 0.05 s hold the press for 1.5 s before it is released.
        Host.Run(30, 0.05f);
        Cell(grid, 2).OnPointerUp(Pointer(Vector2.zero));
        Assert.Equal(new List<int> { 2 }, page.longPresses);

        // A drag between press and release cancels the click.
        var cell = Cell(grid, 4);
        cell.OnPointerDown(Pointer(Vector2.zero));
        grid.OnBeginDrag(Pointer(Vector2.zero));
        grid.OnDrag(Pointer(new Vector2(0, 30)));
        grid.OnEndDrag(Pointer(Vector2.zero));
        cell.OnPointerUp(Pointer(Vector2.zero));
        // The count is still one: cell 4's release added nothing after the drag.
        Assert.Equal(new List<int> { 5 }, page.clicks);
    }

    [Fact]
    public void ReloadAfterTheCountChangesAsksForTheNewSlots()
    {
        Host.Reset();
        var page = new GameObject("page").AddComponent<Page>();
        var grid = Grid(page, 7, 3);
        page.created.Clear();
        page.count = 2;
        grid.reloadData();
        // Two items still fill one row of three, so slots 0 to 2 are requested.
        Assert.Equal(new List<int> { 0, 1, 2 }, page.created);
        Assert.Equal(2, Shown(grid).Count);
        page.count = 4;
        grid.reloadData();
        Assert.Equal(4, Shown(grid).Count);
        // Growing the count to 4 reuses pooled cells, so made stays at 6.
        Assert.Equal(6, page.made);
        // Cell 3 is a reused cell, and its click must report the new index 3.
        Cell(grid, 3).OnPointerDown(Pointer(Vector2.zero));
        Cell(grid, 3).OnPointerUp(Pointer(Vector2.zero));
        Assert.Equal(new List<int> { 3 }, page.clicks);
    }

    [Fact]
    public void HorizontalDragSnapsToTheNearestIndex()
    {
        Host.Reset();
        var page = new GameObject("page").AddComponent<Page>();
        // The grid starts empty with one column and is set up for horizontal layout before the
        // real reload: six 100 wide items in one row with no padding.
        var grid = Grid(page, 0, 1);
        grid.Direction = GridViewDirection.GridViewDirection_Horizontal;
        grid.EnableAutoScroll = true;
        grid.paddingSize = Vector2.zero;
        page.count = 6;
        grid.Column = 6;
        grid.setMaxScrollIndex(6);
        grid.reloadData();
        grid.OnBeginDrag(Pointer(Vector2.zero));
        // A 260 drag is 2.6 items, so the snap goes to the nearest index, 3, at offset -300.
        grid.OnDrag(Pointer(new Vector2(-260, 0)));
        grid.OnEndDrag(Pointer(Vector2.zero));
        Assert.True(grid.isSrolling);
        // 0.5 s lets the snap finish, and only then is the scroll end reported, exactly once.
        Host.Run(10, 0.05f);
        Assert.False(grid.isSrolling);
        Assert.Equal(3, grid.currentScrollIndex());
        Assert.Equal(new Vector2(-300, 0), grid.ContentOffset);
        Assert.Equal(1, page.scrollEnds);
    }
}
