#!/usr/bin/env python3
# Stand-in for the online music service at http://www.google.cn/music/..., which is gone.
# The program reaches it as its HTTP proxy (http_proxy=http://127.0.0.1:PORT), so requests come
# with absolute URLs and are served by path, whatever the host. Every answer is computed from the
# request and catalog.json beside this file; song audio is generated as silent MP3 frames.
# Usage: python3 server.py PORT
import hashlib
import json
import os
import re
import struct
import sys
import zlib
from http.server import BaseHTTPRequestHandler, ThreadingHTTPServer
from urllib.parse import urlsplit, parse_qs
from xml.sax.saxutils import escape

BASE = "http://www.google.cn/music"
with open(os.path.join(os.path.dirname(os.path.abspath(__file__)), "catalog.json"), encoding="utf-8") as f:
    CATALOG = json.load(f)
SONGS = {s["id"]: s for s in CATALOG["songs"]}
CHARTS = {c["id"]: c for c in CATALOG["charts"]}
TOPICS = {t["id"]: t for t in CATALOG["topics"]}
ALBUMS = {s["albumId"] for s in CATALOG["songs"]}

# MPEG-1 Layer III, 64 kbit/s, 44100 Hz, mono: 208 bytes and 1152 samples a frame. A header and
# zeroed side info make a frame that decodes to silence.
FRAME = b"\xff\xfb\x50\xc4" + bytes(204)


def lyric_ext(song):
    # Lines with times make an .lrc file; plain lines make a .txt file.
    return ".lrc" if song["lyrics"] and isinstance(song["lyrics"][0], list) else ".txt"


def song_xml(song):
    x = "<song><id>%s</id><name>%s</name>" % (song["id"], escape(song["name"]))
    x += "".join("<artist>%s</artist>" % escape(a) for a in song["artists"])
    x += "".join("<artistId>%s</artistId>" % a for a in song["artistIds"])
    x += "<album>%s</album><albumId>%s</albumId><duration>%d</duration>" % (escape(song["album"]), song["albumId"], song["duration"])
    x += "<canBeDownloaded>%s</canBeDownloaded><hasFullLyrics>%s</hasFullLyrics>" % (str(song["canBeDownloaded"]).lower(), str(song["hasFullLyrics"]).lower())
    x += "<ringtoneUrl>%s</ringtoneUrl><hasSimilarSongs>false</hasSimilarSongs><hasRecommendation>false</hasRecommendation></song>" % escape(song["ringtoneUrl"])
    return x


def song_list(ids, total=None):
    # The parsers stop at estimatedResultCount, so it comes after the songs.
    return "<songList>%s</songList><estimatedResultCount>%d</estimatedResultCount>" % (
        "".join(song_xml(SONGS[i]) for i in ids), len(ids) if total is None else total)


def topic_info(topic):
    return "<id>%s</id><name>%s</name><creationDate>%s</creationDate><thumbnailLink>%s/files/%s.png</thumbnailLink><genericType>topic</genericType>" % (
        topic["id"], escape(topic["name"]), topic["creationDate"], BASE, topic["id"])


def audio(song):
    return FRAME * round(song["duration"] * 44100 / 1152)


def lyric(song):
    if lyric_ext(song) == ".txt":
        return "\r\n".join(song["lyrics"]).encode("utf-8")
    return "".join("[%02d:%02d.00]%s\r\n" % (t // 60, t % 60, text) for t, text in song["lyrics"]).encode("utf-8")


def png(key):
    # A 64x64 square of one colour taken from the key.
    r, g, b = hashlib.md5(key.encode()).digest()[:3]
    raw = (b"\x00" + bytes((r, g, b)) * 64) * 64

    def chunk(kind, data):
        return struct.pack(">I", len(data)) + kind + data + struct.pack(">I", zlib.crc32(kind + data))
    return b"\x89PNG\r\n\x1a\n" + chunk(b"IHDR", struct.pack(">IIBBBBB", 64, 64, 8, 2, 0, 0, 0)) + chunk(b"IDAT", zlib.compress(raw)) + chunk(b"IEND", b"")


class Handler(BaseHTTPRequestHandler):
    def do_GET(self):
        url = urlsplit(self.path)
        path = url.path
        q = {k: v[0] for k, v in parse_qs(url.query, keep_blank_values=True).items()}
        song = SONGS.get(q.get("id"))
        if path == "/music/search":
            words = q.get("q", "").lower().split()
            found = [s["id"] for s in CATALOG["songs"]
                     if all(w in " ".join([s["name"], s["album"]] + s["artists"]).lower() for w in words)]
            self.xml("<results>%s</results>" % song_list(found[:int(q.get("num", "20"))], len(found)))
        elif path == "/music/chartlisting" and q.get("q") in CHARTS:
            chart = CHARTS[q["q"]]
            self.xml("<chartlisting><info><id>%s</id><name>%s</name><genericType>chart</genericType></info>%s</chartlisting>" % (
                chart["id"], escape(chart["name"]), song_list(chart["songs"])))
        elif path == "/music/topiclistingdir":
            self.xml("<topiclistingdir>%s</topiclistingdir>" % "".join("<node>%s</node>" % topic_info(t) for t in CATALOG["topics"]))
        elif path == "/music/topiclisting" and q.get("q") in TOPICS:
            topic = TOPICS[q["q"]]
            self.xml("<topiclisting><info>%s</info>%s</topiclisting>" % (topic_info(topic), song_list(topic["songs"])))
        elif path == "/music/song" and song:
            self.xml("<results>%s</results>" % song_list([song["id"]]))
        elif path == "/music/songstreaming" and song:
            lyrics = "%s/files/%s%s" % (BASE, song["id"], lyric_ext(song)) if song["lyrics"] else ""
            self.xml("<songStreamingList><songStreaming><id>%s</id><songUrl>%s/files/%s.mp3</songUrl><lyricsUrl>%s</lyricsUrl><albumThumbnailLink>%s/files/%s.png</albumThumbnailLink></songStreaming></songStreamingList>" % (
                song["id"], BASE, song["id"], lyrics, BASE, song["albumId"]))
        elif path == "/music/top100/musicdownload" and song:
            # GetDownloadUrlFromWeb cuts the address out of this anchor and undoes %3A, %2F, &amp;.
            page = ('<html><head><meta charset="utf-8"><title>%s</title></head><body><div class="download">'
                    '<a href="/music/top100/url?q=http://www.google.cn%%2Fmusic%%2Ffiles%%2F%s.mp3&amp;ct=rdl&amp;cad=dl"><img src="/music/images/download.gif"></a>'
                    ' %s - %s</div></body></html>') % (escape(song["name"]), song["id"], escape(song["name"]), escape(" ".join(song["artists"])))
            self.send(200, "text/html; charset=utf-8", page.encode("utf-8"))
        elif path == "/music/top100/url" and q.get("q"):
            self.send_response(302)
            self.send_header("Location", q["q"])
            self.send_header("Content-Length", "0")
            self.end_headers()
        elif path.startswith("/music/files/"):
            name, ext = os.path.splitext(path[len("/music/files/"):])
            song = SONGS.get(name)
            if song and ext == ".mp3":
                self.send(200, "audio/mpeg", audio(song))
            elif song and song["lyrics"] and ext == lyric_ext(song):
                self.send(200, "text/plain; charset=utf-8", lyric(song))
            elif ext == ".png" and (name in ALBUMS or name in TOPICS):
                self.send(200, "image/png", png(name))
            else:
                self.send(404, "text/plain", b"not found")
        else:
            self.send(404, "text/plain", b"not found")

    def xml(self, body):
        self.send(200, "text/xml; charset=utf-8", ('<?xml version="1.0" encoding="UTF-8"?>' + body).encode("utf-8"))

    def send(self, status, kind, data):
        # A Range header (MusicDownloader resumes with AddRange) answers 206 with that slice.
        m = re.match(r"bytes=(\d+)-(\d*)", self.headers.get("Range", ""))
        if status == 200 and m:
            start = int(m.group(1))
            end = min(int(m.group(2)) if m.group(2) else len(data) - 1, len(data) - 1)
            if start >= len(data):
                self.send_response(416)
                self.send_header("Content-Range", "bytes */%d" % len(data))
                self.send_header("Content-Length", "0")
                self.end_headers()
                return
            self.send_response(206)
            self.send_header("Content-Range", "bytes %d-%d/%d" % (start, end, len(data)))
            data = data[start:end + 1]
        else:
            self.send_response(status)
        self.send_header("Content-Type", kind)
        self.send_header("Content-Length", str(len(data)))
        self.send_header("Accept-Ranges", "bytes")
        self.end_headers()
        try:
            self.wfile.write(data)
        except (BrokenPipeError, ConnectionResetError):
            # MusicDownloader reads only the headers for the size, then aborts.
            pass


if __name__ == "__main__":
    ThreadingHTTPServer(("127.0.0.1", int(sys.argv[1])), Handler).serve_forever()
