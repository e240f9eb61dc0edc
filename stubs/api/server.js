// Replacement for the documentation service's web API that the client calls (the apiUrl
// setting). It keeps users, languages, content and bookshelves from data.json, holds sessions and
// bookshelf changes in memory while it runs, and serves the content files under public/. Given a
// state file, it writes sessions, users and bookshelves there after each call and starts from it.
// Start: node stubs/api/server.js [port] [state-file]   (default 5080, the port of the apiUrl setting)
'use strict';
const http = require('http');
const fs = require('fs');
const path = require('path');
const crypto = require('crypto');

const PORT = Number(process.argv[2] || process.env.API_PORT || 5080);
const AUTHORIZATION = 'Basic ' + Buffer.from('calnelor:localtest').toString('base64');
const PUBLIC = path.join(__dirname, 'public');
const STATE = process.argv[3];
const saved = STATE && fs.existsSync(STATE) ? JSON.parse(fs.readFileSync(STATE, 'utf8')) : {};
const data = saved.data || JSON.parse(fs.readFileSync(path.join(__dirname, 'data.json'), 'utf8'));
const sessions = new Map(saved.sessions); // PHPSESSID -> user id, or 0 before a login
let nextDlId = saved.nextDlId || 1000;

const ID_KEYS = { catalog: 'id_contents', manual: 'manual_id', movie: 'movie_id', material: 'material_id',
  faq_movie: 'faq_movie_id', faq_text: 'faq_text_id' };

function fail(status, message) { const e = new Error(message); e.status = status; throw e; }
function user(session) { return data.users.find(u => u.id === sessions.get(session)); }
function needUser(session) { return user(session) || fail(401, 'no session user'); }
function content(type, id) { return data.contents.find(c => c.type === type && c.id === String(id)); }
function shelf(u) { return data.bookshelves[u.id] || (data.bookshelves[u.id] = []); }

// The fields the client stores for one bookshelf entry; FAQ entries carry the file's whole path
// in file_url and their title in file, as the client reads them.
function entry(e, host) {
  const c = content(e.type, e.content_id);
  const dir = '/files/' + c.type + '/' + c.id;
  const faq = c.type.startsWith('faq_');
  return { dl_id: e.dl_id, id: e.dl_id, status: 1, type: c.type, id_contents: c.id, lang_id: c.lang_id,
    product_name: c.name, version: e.version, file: faq ? c.name : c.file,
    file_url: faq ? dir + '/' + c.file : c.type === 'catalog' ? 'http://' + host + dir + '/' + c.file : dir,
    thumbnail: faq ? '' : dir + '/thumb', thumbnail_file: faq ? '' : 'thumb.png' };
}

function login(u, body) {
  if (!u) return { user_id: 0, lang_id: 0, status: 0, user_kind: 'customer', errorKey: 'incorrect_login', access_token: '' };
  const token = crypto.randomBytes(20).toString('hex');
  u.access_tokens.push(token);
  u.push_token = body.push_token;
  return { user_id: u.id, lang_id: u.lang_id, status: 1, user_kind: u.user_kind, errorKey: '', access_token: token };
}

function setBookshelf(session, type, id, host) {
  const u = needUser(session);
  const c = content(type, id) || fail(404, 'no such content');
  let e = shelf(u).find(x => x.type === type && x.content_id === c.id);
  if (!e) shelf(u).push(e = { dl_id: nextDlId++, type: type, content_id: c.id });
  e.version = c.version;
  return entry(e, host);
}

function deleteBookshelf(session, types, body) {
  const u = needUser(session);
  const type = types.find(t => body[ID_KEYS[t]] !== undefined) || fail(400, 'no content id');
  const list = shelf(u);
  const i = list.findIndex(x => x.type === type && x.content_id === String(body[ID_KEYS[type]]));
  if (i < 0) return { status: 0 };
  list.splice(i, 1);
  return { status: 1 };
}

function route(method, parts, body, session, host) {
  const [a, b, c, d] = parts;
  const route = method + ' ' + parts.slice(0, 2).join('/');
  switch (route) {
    case 'POST login/index':
      return login(data.users.find(u => u.email === body.email && u.password === body.password), body);
    case 'POST login/relogin': {
      const u = data.users.find(x => x.id === Number(body.user_id) && x.access_tokens.includes(body.access_token));
      const reply = login(u, body);
      if (u) reply.access_token = body.access_token;
      return reply;
    }
    case 'GET user/index': {
      const u = needUser(session);
      return { id: u.id, name: u.name, email: u.email, user_kind: u.user_kind, lang_id: u.lang_id,
        company: u.company, address: u.address, country: String(u.country) }; // "81", or "" when none
    }
    case 'POST user/changelang': {
      const u = needUser(session);
      u.lang_id = Number(body.lang_id) || fail(400, 'no language');
      return { status: 1 };
    }
    case 'GET language/index':
      return data.languages;
    case 'GET product/listtypemanual':
      return data.manual_types.filter(t => c === 'lang_id' && t.lang_id === Number(d));
    case 'GET product/bookshelf':
    case 'POST product/bookshelf': {
      const u = needUser(session);
      if (c === 'type' && d === 'all' && method === 'GET') {
        return shelf(u).map(e => ({ dl_id: e.dl_id, type: e.type, is_update: content(e.type, e.content_id).version !== e.version ? 1 : 0 }));
      }
      if (c !== 'lang_id') fail(404, 'unknown bookshelf call');
      const keyword = String(body.keyword || '').toLowerCase(); // matched without case, as SQLite's LIKE
      let list = shelf(u).map(e => entry(e, host)).filter(e => e.lang_id === Number(d)
        && (e.product_name.toLowerCase().includes(keyword) || e.version.toLowerCase().includes(keyword)));
      if (body.sortby === 'name') {
        list.sort((x, y) => (x.product_name + x.version).localeCompare(y.product_name + y.version));
        if (body.orderby === 'DESC') list.reverse();
      } else if (body.sortby === 'recent') {
        list.sort((x, y) => y.dl_id - x.dl_id);
      }
      return list;
    }
    case 'POST manual/setbookshelf': return setBookshelf(session, 'manual', body.manual_id, host);
    case 'POST movie/setbookshelf': return setBookshelf(session, 'movie', body.movie_id, host);
    case 'POST material/setbookshelf': return setBookshelf(session, 'material', body.material_id, host);
    case 'POST faq/addbookshelf':
      return body.faq_movie_id !== undefined ? setBookshelf(session, 'faq_movie', body.faq_movie_id, host)
        : setBookshelf(session, 'faq_text', body.faq_text_id, host);
    case 'POST catalog/deletebookshelf': return deleteBookshelf(session, ['catalog'], body);
    case 'POST manual/deletebookshelf': return deleteBookshelf(session, ['manual'], body);
    case 'POST movie/deletebookshelf': return deleteBookshelf(session, ['movie'], body);
    case 'POST material/deletebookshelf': return deleteBookshelf(session, ['material'], body);
    case 'POST faq/deletebookshelf': return deleteBookshelf(session, ['faq_movie', 'faq_text'], body);
  }
  fail(404, 'unknown call ' + route);
}

// Every reply carries its length: Mono's client has been seen to wait on chunked replies.
function send(res, status, headers, body) {
  headers['Content-Length'] = Buffer.byteLength(body);
  res.writeHead(status, headers);
  res.end(body);
}

const server = http.createServer((req, res) => {
  let raw = '';
  req.on('data', chunk => { raw += chunk; });
  req.on('end', () => {
    const url = new URL(req.url, 'http://' + req.headers.host);
    const cookie = /PHPSESSID=([^;]+)/.exec(req.headers.cookie || '');
    let session = cookie && sessions.has(cookie[1]) ? cookie[1] : null;
    const headers = { 'Content-Type': 'application/json; charset=utf-8' };
    try {
      if (!url.pathname.startsWith('/api/')) {
        const file = path.join(PUBLIC, path.normalize(decodeURIComponent(url.pathname)));
        if (req.method !== 'GET' || !file.startsWith(PUBLIC) || !fs.existsSync(file) || !fs.statSync(file).isFile()) fail(404, 'no such file');
        return send(res, 200, { 'Content-Type': file.endsWith('.html') ? 'text/html; charset=utf-8' : 'application/octet-stream' }, fs.readFileSync(file));
      }
      if (req.method === 'POST' && req.headers.authorization !== AUTHORIZATION) fail(401, 'wrong authorization');
      const body = raw ? JSON.parse(raw) : {};
      if (!session) {
        session = crypto.randomBytes(16).toString('hex');
        sessions.set(session, 0);
        headers['Set-Cookie'] = 'PHPSESSID=' + session + '; path=/';
      }
      const reply = route(req.method, url.pathname.slice(5).split('/').filter(Boolean), body, session, req.headers.host);
      if (url.pathname.startsWith('/api/login/') && reply.status === 1) sessions.set(session, reply.user_id);
      if (STATE) fs.writeFileSync(STATE, JSON.stringify({ data: data, sessions: [...sessions], nextDlId: nextDlId }));
      send(res, 200, headers, JSON.stringify(reply));
    } catch (e) {
      send(res, e.status || 500, headers, JSON.stringify({ error: e.message }));
    }
    console.log(req.method, req.url, res.statusCode);
  });
});
// Idle connections stay open until the client closes them, so no call meets one closing.
server.keepAliveTimeout = 0;
server.listen(PORT, '127.0.0.1', () => console.log('api stub on 127.0.0.1:' + PORT));
