// Stand-in for the chart script the all-puzzles export was made for (a third party's, not to be
// had). drawBars(id, title, rows, label) draws one horizontal bar per [name, value] row of the
// page's arrays inside the element with that id, scaled to the largest value.
function drawBars(id, title, rows, label) {
  var box = document.getElementById(id);
  var max = Math.max.apply(null, rows.map(function (row) { return row[1]; }).concat([1]));
  var heading = document.createElement('h3');
  heading.textContent = title;
  box.appendChild(heading);
  rows.forEach(function (row) {
    var line = document.createElement('div');
    line.style.cssText = 'display:flex;align-items:center;margin:2px 0;font:13px monospace';
    var name = document.createElement('span');
    name.style.cssText = 'width:8em';
    name.textContent = row[0];
    var bar = document.createElement('span');
    bar.style.cssText = 'height:14px;margin-right:6px;background:#1e90ff;width:' + (row[1] / max * 400) + 'px';
    var value = document.createElement('span');
    value.textContent = label(row[1]);
    line.appendChild(name);
    line.appendChild(bar);
    line.appendChild(value);
    box.appendChild(line);
  });
}
