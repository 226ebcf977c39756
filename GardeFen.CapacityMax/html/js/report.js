// Shows a saved VRC estimate (VRCEstimationCalculation as JSON): the inputs it was calculated
// from, then its results, one table each.
function showReport(estimation, target) {
    var vrc = estimation.VRCEstimations || {};
    var configuration = vrc.CurrentSiteConfiguration || {};
    addTable(target, "Talkgroup Configuration", configuration.CurrentTalkGroupConfiguration);
    addTable(target, "License Configuration", configuration.CurrentLicenseConfiguration);
    addTable(target, "Results", vrc);
}

function addTable(target, title, values) {
    if (!values) return;
    var html = "<h2>" + title + "</h2><table>";
    for (var name in values) {
        if (values[name] !== null && typeof values[name] === "object") continue;
        html += "<tr><th>" + name.replace(/([a-z0-9])([A-Z])/g, "$1 $2") + "</th><td>" + values[name] + "</td></tr>";
    }
    target.insertAdjacentHTML("beforeend", html + "</table>");
}
