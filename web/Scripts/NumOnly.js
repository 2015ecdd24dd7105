// Lets only digits through on keypress; control keys such as Backspace and Tab still work.
function NumOnly(event) {
    var code = event.which || event.keyCode;
    return code < 32 || (code >= 48 && code <= 57);
}
