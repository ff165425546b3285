/* Stand-in for Windows' user32.dll, which Mono has no window manager behind.
   GetLastActivePopup answers as Win32 does for a window with no active popup;
   SetWindowText retitles nothing and returns FALSE. */
void *GetLastActivePopup(void *window) {
    return window;
}

int SetWindowText(void *window, const unsigned short *text) {
    return 0;
}
