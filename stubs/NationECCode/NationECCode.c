/*
 * Stand-in for NationECCode.dll, the face-auth terminal library of the national MI platform: the
 * device can't be had here. NationEcTrans(url, input, output) answers the two transactions the
 * client sends, from its input:
 *   cn.nhsa.ec.auth    -> authNo "AU" + the outBizNo sent;
 *   cn.nhsa.auth.check -> the identity of the person before the camera, with an ecToken computed
 *                         from the authNo and the ID number.
 * The person before the camera is the text "ID number,name[,insured area]" of the environment
 * variable NATION_EC_FACE, else of the file NationECCode.face in the current directory; with
 * neither, no face is seen (code 1). The url is not called. Returns 0, or -1 on a bad input.
 *
 *   cc -shared -fPIC -o libNationECCode.so NationECCode.c
 */
#include <stdio.h>
#include <stdlib.h>
#include <string.h>

/* The string value of "key" in the JSON text (first match), copied into buf. */
static int json_str(const char *json, const char *key, char *buf, size_t size)
{
    char pat[64];
    const char *p, *e;
    size_t n;
    snprintf(pat, sizeof pat, "\"%s\"", key);
    p = strstr(json, pat);
    if (!p) return 0;
    p = strchr(p + strlen(pat), ':');
    if (!p) return 0;
    while (*++p == ' ');
    if (*p != '"') return 0;
    e = strchr(++p, '"');
    if (!e) return 0;
    n = (size_t)(e - p) < size - 1 ? (size_t)(e - p) : size - 1;
    memcpy(buf, p, n);
    buf[n] = 0;
    return 1;
}

static int read_face(char *buf, size_t size)
{
    const char *env = getenv("NATION_EC_FACE");
    FILE *f;
    if (env && *env) { snprintf(buf, size, "%s", env); return 1; }
    f = fopen("NationECCode.face", "r");
    if (!f) return 0;
    if (!fgets(buf, (int)size, f)) { fclose(f); return 0; }
    fclose(f);
    buf[strcspn(buf, "\r\n")] = 0;
    return *buf != 0;
}

long NationEcTrans(const char *url, const char *in, char *out)
{
    char type[64] = "", org[64] = "", biz[64] = "", auth[96] = "", face[256], *id, *name, *area;
    unsigned long h = 2166136261u;
    const char *s;
    (void)url;
    if (!in || !out) return -1;
    json_str(in, "transType", type, sizeof type);
    json_str(in, "orgId", org, sizeof org);
    json_str(in, "outBizNo", biz, sizeof biz);
    if (strcmp(type, "cn.nhsa.ec.auth") == 0)
    {
        if (!*biz) { sprintf(out, "{\"code\":2,\"message\":\"outBizNo为空\",\"orgId\":\"%s\"}", org); return 0; }
        sprintf(out, "{\"code\":0,\"message\":\"成功\",\"orgId\":\"%s\",\"data\":{\"authNo\":\"AU%s\",\"outBizNo\":\"%s\",\"bizNo\":\"B%s\"}}", org, biz, biz, biz);
        return 0;
    }
    if (strcmp(type, "cn.nhsa.auth.check") == 0)
    {
        json_str(in, "authNo", auth, sizeof auth);
        if (strncmp(auth, "AU", 2) != 0) { sprintf(out, "{\"code\":3,\"message\":\"无效的授权号\",\"orgId\":\"%s\"}", org); return 0; }
        if (!read_face(face, sizeof face)) { sprintf(out, "{\"code\":1,\"message\":\"未检测到人脸\",\"orgId\":\"%s\"}", org); return 0; }
        id = strtok(face, ",");
        name = strtok(NULL, ",");
        area = strtok(NULL, ",");
        if (!id || !name) { sprintf(out, "{\"code\":1,\"message\":\"未识别的人脸\",\"orgId\":\"%s\"}", org); return 0; }
        for (s = auth; *s; s++) h = (h ^ (unsigned char)*s) * 16777619u;
        for (s = id; *s; s++) h = (h ^ (unsigned char)*s) * 16777619u;
        sprintf(out, "{\"code\":0,\"message\":\"成功\",\"orgId\":\"%s\",\"data\":{\"ecToken\":\"FT%08lX\",\"idNo\":\"%s\",\"idType\":\"01\",\"userName\":\"%s\",\"insuOrg\":\"%s\"}}",
            org, h & 0xFFFFFFFFu, id, name, area ? area : "");
        return 0;
    }
    sprintf(out, "{\"code\":9,\"message\":\"不支持的交易：%s\",\"orgId\":\"%s\"}", type, org);
    return -1;
}
