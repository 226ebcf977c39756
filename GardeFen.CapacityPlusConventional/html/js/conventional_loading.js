// Shows the calculated grid rows (a JSON list of ConventionalLoadingModel), one table row each.
function showReport(rows, target) {
    var backhaul = rows.length > 0 && rows[0].IsUsingBackhaul;
    var html = "";
    if (backhaul) {
        html += "<p>Number of Hops: " + rows[0].NumberOfHops + "<br>More Than One Chain: " + rows[0].MoreThanOneChainAsString + "</p>";
    }
    html += "<table><tr><th>User Experience Grade of Service (%)</th><th>Traffic Profile (Voice-GPS-Text)</th>"
        + "<th>Number of Users</th><th>Users per Slot</th><th>Slots</th><th>Repeaters</th></tr>";
    for (var i = 0; i < rows.length; i++) {
        var row = rows[i];
        html += "<tr><td>" + (backhaul ? row.BackhaulGradeOfServiceAsString : row.GradeOfServiceAsString)
            + "</td><td>" + (backhaul ? row.BackhaulTrafficProfileAsString : row.TrafficProfileAsString)
            + "</td><td>" + row.NumberOfUsers + "</td><td>" + row.UsersPerSlot
            + "</td><td>" + row.Slots + "</td><td>" + row.Repeaters + "</td></tr>";
    }
    target.innerHTML = html + "</table>";
}
