// Shared by the map pages: one Google map; the forms send vehicles, landmarks and fences by script
// and the page calls the form (webBrowserObj) back. The map script comes from the form's getMapKey.
var map, infoWindow, showInfo = true, cars = [], landmarks = [], landmarkShapes = [], fencePath = [], fenceShapes = [], pin;

function host() {
    if (window.chrome && chrome.webview) {
        return chrome.webview.hostObjects.sync.webBrowserObj;
    }
    return window.external;
}

// Loads the map script; num is the argument the page's form takes in getMapKey (none for index.htm).
function loadMap(num) {
    var url = num === undefined ? host().getMapKey() : host().getMapKey(num);
    var script = document.createElement("script");
    script.src = url + "&callback=initMap";
    document.head.appendChild(script);
}

function initMap() {
    map = new google.maps.Map(document.getElementById("map"), { zoom: 16, center: { lat: 25.0478, lng: 121.517 } });
    infoWindow = new google.maps.InfoWindow();
    if (typeof mapReady === "function") {
        mapReady();
    }
}

function latLng(text) {
    var p = String(text).split(",");
    return new google.maps.LatLng(parseFloat(p[0]), parseFloat(p[1]));
}

// AddData("lat,lng", html, index, icon, labels, texts, locked): one vehicle marker, shown by MarkStart.
function AddData(position, html, index, icon, labels, texts) {
    if (cars[index]) {
        cars[index].setMap(null);
    }
    var marker = new google.maps.Marker({ position: latLng(position), title: String(labels || ""), label: texts ? String(texts) : undefined });
    marker.html = String(html);
    marker.addListener("click", function () { openInfo(marker); });
    cars[index] = marker;
}

function openInfo(marker) {
    if (showInfo && marker) {
        infoWindow.setContent(marker.html);
        infoWindow.open(map, marker);
    }
}

function MarkStart() {
    cars.forEach(function (m) { if (m) { m.setMap(map); } });
}

function ClsData() {
    cars.forEach(function (m) { if (m) { m.setMap(null); } });
    cars = [];
}

function clearcar() {
    ClsData();
}

function Place(index) {
    if (cars[index]) {
        map.setCenter(cars[index].getPosition());
    }
}

function SetMarkStart(index) {
    MarkStart();
    openInfo(cars[index]);
}

function setZoom(zoom) {
    map.setZoom(Number(zoom));
}

function setLatLng(lat, lng) {
    map.setCenter(new google.maps.LatLng(Number(lat), Number(lng)));
}

function setInfoWindow(show) {
    showInfo = show === true || show === "True" || show === "true";
    if (!showInfo) {
        infoWindow.close();
    }
}

// CoordDate(type, name, lng, lat, remark, icon, index), then ToMyLatLng and getmap draw the landmarks.
function CoordDate(type, name, lng, lat, remark, icon, index) {
    landmarks.push({ name: String(name), lng: Number(lng), lat: Number(lat), remark: String(remark || "") });
}

function ToMyLatLng() {
    landmarks.forEach(function (c) { c.position = new google.maps.LatLng(c.lat, c.lng); });
}

function getmap() {
    landmarkShapes.forEach(function (s) { s.setMap(null); });
    landmarkShapes = landmarks.map(function (c) {
        return new google.maps.Marker({ map: map, position: c.position, title: c.name + " " + c.remark });
    });
    landmarks = [];
}

// addFence1(point, lng, lat) adds one corner of the fence being sent; addFence2 draws it.
function addFence1(point, lng, lat) {
    fencePath.push(new google.maps.LatLng(Number(lat), Number(lng)));
}

function addFence2() {
    fenceShapes.push(new google.maps.Polygon({ map: map, paths: fencePath, strokeColor: "#FF0000", fillOpacity: 0.1 }));
    fencePath = [];
}

// textDate(type, name, lat, lng, remark, icon), UpMap and UpCoord: the landmark edited in frm_coord.
function textDate(type, name, lat, lng, remark, icon) {
    landmarks = [{ name: String(name), lat: Number(lat), lng: Number(lng), remark: String(remark || "") }];
}

function UpMap() {
    var c = landmarks[0];
    if (c && !isNaN(c.lat) && !isNaN(c.lng)) {
        map.setCenter(new google.maps.LatLng(c.lat, c.lng));
    }
}

function UpCoord() {
    var c = landmarks[0];
    if (!c || isNaN(c.lat) || isNaN(c.lng)) {
        return;
    }
    if (pin) {
        pin.setMap(null);
    }
    pin = new google.maps.Marker({ map: map, position: new google.maps.LatLng(c.lat, c.lng), title: c.name, draggable: true });
    pin.addListener("dragend", function (e) { host().setCoord(String(e.latLng.lat()), String(e.latLng.lng())); });
}
