// Map page script of CtlGeoIPMap (embedded as LANVOLIA.Client.V2.JavaScript.GeoIPMap_V3.js).
// Built on the web-map JavaScript API (version 3) that the page loads before this file.
// The control calls these functions through InvokeScript; a click on a link in a marker's
// info window navigates to http://mdmlatnlng/<lat>/<lng>/<customer>,<user>,<type>/..., which the
// control catches to load the details.

var map = null;
var infoWindow = null;
var markers = [];
var loaded = false;

function CreateMap() {
  if (typeof google === "undefined" || !google.maps) {
    return;
  }

  var options = {
    zoom: 6,
    center: new google.maps.LatLng(51.0, 10.0),
    mapTypeId: google.maps.MapTypeId.ROADMAP,
    scrollwheel: false
  };

  map = new google.maps.Map(document.getElementById("map_canvas"), options);
  infoWindow = new google.maps.InfoWindow();

  google.maps.event.addListenerOnce(map, "idle", function () {
    loaded = true;
  });
}

function IsLoaded() {
  return loaded;
}

function GetMarkerImage(imageUrl) {
  return new google.maps.MarkerImage(imageUrl);
}

// The first argument is not used (the control passes null).
function AddMarker(unused, latitude, longitude, icon, shadow) {
  var marker = new google.maps.Marker({
    position: new google.maps.LatLng(latitude, longitude),
    map: map,
    icon: icon,
    shadow: shadow
  });

  marker.infoText = "";
  google.maps.event.addListener(marker, "click", function () {
    infoWindow.setContent(marker.infoText);
    infoWindow.open(map, marker);
  });

  markers.push(marker);
  return marker;
}

function SetMarkerInfoText(marker, infoText) {
  marker.infoText = infoText;
}

function RemoveAllMarker() {
  for (var i = 0; i < markers.length; i++) {
    markers[i].setMap(null);
  }

  markers = [];
  infoWindow.close();
}

function CheckResize() {
  var center = map.getCenter();
  google.maps.event.trigger(map, "resize");
  map.setCenter(center);
}

function ZoomIn() {
  map.setZoom(map.getZoom() + 1);
}

function ZoomOut() {
  map.setZoom(map.getZoom() - 1);
}
