/*
 * Stand-in of Windows' wininet.dll for Mono on Linux, built as libwininet.so: it answers the one
 * call MyIECookie makes, InternetGetCookieEx, from a cookie-store file named by the environment
 * variable WININET_COOKIE_STORE, one line per host: the host, white space, then that host's cookie
 * string. As in WinINet, no cookies for the URL's host is a failure, and a buffer that is too
 * small fails with the size it needs (in characters, the closing NUL included) in *size.
 * Build: gcc -shared -fPIC -o libwininet.so wininet.c
 */
#include <stdio.h>
#include <stdlib.h>
#include <string.h>

int InternetGetCookieEx(const char *url, const char *name, char *data, unsigned int *size, int flags, void *reserved)
{
    const char *store = getenv("WININET_COOKIE_STORE");
    const char *host = strstr(url, "://");
    char line[8192];
    size_t hostlen;
    FILE *file;

    host = host ? host + 3 : url;
    hostlen = strcspn(host, ":/?#");
    if (store == NULL || (file = fopen(store, "r")) == NULL)
        return 0;
    while (fgets(line, sizeof line, file) != NULL)
    {
        char *cookies = line + strcspn(line, " \t");
        size_t len;

        if ((size_t)(cookies - line) != hostlen || strncmp(line, host, hostlen) != 0)
            continue;
        cookies += strspn(cookies, " \t");
        cookies[strcspn(cookies, "\r\n")] = '\0';
        len = strlen(cookies);
        if (len == 0)
            continue;
        fclose(file);
        if (data == NULL || *size < len + 1)
        {
            *size = (unsigned int)(len + 1);
            return 0;
        }
        memcpy(data, cookies, len + 1);
        *size = (unsigned int)len;
        return 1;
    }
    fclose(file);
    return 0;
}
