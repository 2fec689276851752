#!/usr/bin/env python3
"""Writes the .resx a form or control's designer reads, beside its .cs (X.cs -> X.resx), and the
string tables code reads by key.

  tools/resx.py Part/src/Form.cs ...       every GetObject/GetString/ApplyResources of the designer
                                           (Form.Designer.cs or Form.cs): typed defaults, Location
                                           and Size so that no two controls in one parent overlap,
                                           a Text (Caption) made from the control's name.
  tools/resx.py --tables Part              the ResourceManager tables the part's code reads by key
                                           (GetString("key"), Properties.Resources), written to
                                           Part/src/Res/<manifest name>.resx.
"""
import base64, glob, html, itertools, os, re, struct, sys

ROOT = os.path.dirname(os.path.dirname(os.path.abspath(__file__)))
BLANK_PNG = 'iVBORw0KGgoAAAANSUhEUgAAAAEAAAABCAYAAAAfFcSJAAAADUlEQVR42mP8/5+hHgAHggJ/PchI7wAAAABJRU5ErkJggg=='
TYPE_WORDS = {'label', 'control', 'simple', 'button', 'check', 'edit', 'group', 'box', 'panel', 'text', 'spin', 'radio',
              'combo', 'xtra', 'tab', 'page', 'bar', 'item', 'static', 'sub', 'nav', 'tree', 'list', 'column', 'note',
              'memo', 'calc', 'picture', 'link', 'image', 'track', 'zoom', 'progress', 'dock', 'form', 'user', 'color'}
SYSTEM = {'bool': ('System.Boolean, mscorlib', None), 'int': ('System.Int32, mscorlib', '0'),
          'decimal': ('System.Decimal, mscorlib', '0'), 'float': ('System.Single, mscorlib', '0'),
          'double': ('System.Double, mscorlib', '0'), 'char': ('System.Char, mscorlib', '_'),
          'System.Drawing.Point': ('System.Drawing.Point, System.Drawing', '0, 0'),
          'System.Drawing.Size': ('System.Drawing.Size, System.Drawing', '0, 0'),
          'System.Drawing.Color': ('System.Drawing.Color, System.Drawing', 'Control'),
          'System.Drawing.Font': ('System.Drawing.Font, System.Drawing', 'Tahoma, 8.25pt'),
          'System.Windows.Forms.Padding': ('System.Windows.Forms.Padding, System.Windows.Forms', '0, 0, 0, 0')}
TRUE_PROPS = ('AutoHeight', 'Visible', 'Enabled', 'ShowCaption', 'IgnoreMaskBlank', 'SaveLiteral', 'ShowPlaceHolders')
SYSTEM_ENUMS = {'LinearGradientMode': 'Horizontal', 'ContentAlignment': 'MiddleLeft', 'DockStyle': 'None',
                'AnchorStyles': 'Top, Left', 'ImeMode': 'NoControl', 'RightToLeft': 'No', 'ImageLayout': 'None',
                'FormStartPosition': 'CenterParent', 'ScrollBars': 'None', 'HorizontalAlignment': 'Left',
                'FontStyle': 'Regular', 'StringAlignment': 'Near', 'Orientation': 'Horizontal', 'TickStyle': 'None',
                'CharacterCasing': 'Normal', 'FlatStyle': 'Standard', 'AutoSizeMode': 'GrowOnly', 'View': 'Details'}
SIZES = [(r'Label$|LabelControl', (110, 17)), (r'Button$', (80, 23)), (r'CheckEdit|CheckBox|RadioButton', (160, 19)),
         (r'MemoEdit|RichText|RichEdit', (300, 90)), (r'RadioGroup', (160, 80)), (r'PictureEdit|PictureBox', (64, 64)),
         (r'TreeList|ListBox|ListView|DataGridView', (320, 150)), (r'TrackBar', (160, 45)), (r'ProgressBar', (160, 18)),
         (r'NotePanel', (320, 40)), (r'Separator', (320, 10)), (r'NavBar', (170, 300)), (r'BarDockControl', (0, 0)),
         (r'Edit$|TextBox|ComboBox|UpDown|DateTimePicker|MaskedText', (110, 20))]
CONTAINERS = r'GroupControl|GroupBox|PanelControl|^(System\.Windows\.Forms\.)?Panel$|TabPage|ScrollableControl|TabControl|DockPanel|ControlContainer|SplitContainer|FlowLayout|TableLayout'
COMPONENTS = r'Bar\w*Item$|NavBarItem|NavBarGroup|TreeListColumn|ToolStrip\w*Item$|ImageList|ImageCollection|\.Bar$|ColumnHeader|Repository|ToolTip|Timer|ErrorProvider|Manager'
TEXT_TYPES = r'Label|Button|CheckEdit|CheckBox|RadioButton|Group|TabPage|NotePanel|DockPanel|LinkLabel'
COLUMN_HEIGHT = 420


def words(name):
    parts = re.findall(r'[A-Z]?[a-z]+|[A-Z]+(?![a-z])|\d+', name)
    rest = parts
    while rest and rest[0].lower() in TYPE_WORDS:
        rest = rest[1:]
    return ' '.join(rest or parts) or name


def enum_first(type_name):
    """The first member of an enum of the stubs or the parts, or of a known System enum."""
    short = type_name.split('.')[-1]
    if short in SYSTEM_ENUMS:
        return SYSTEM_ENUMS[short]
    for path in glob.glob(os.path.join(ROOT, 'stubs/**/*.cs'), recursive=True) + glob.glob(os.path.join(ROOT, '*/src/**/*.cs'), recursive=True):
        m = re.search(r'enum\s+' + short + r'\b[^{]*\{\s*(?://[^\n]*\n\s*|/\*.*?\*/\s*|\[[^\]]*\]\s*)*(\w+)', open(path, encoding='utf-8-sig', errors='replace').read(), re.S)
        if m:
            return m.group(1)
    return None


def image_list_stream(count, size=16):
    """A BinaryFormatter ImageListStreamer holding count blank size x size images (24-bit, 4 a row)."""
    width, height = size * 4, size * max(1, (count + 3) // 4)
    row = (width * 3 + 3) & ~3
    pixels = b'\xf0' * (row * height)
    bmp = b'BM' + struct.pack('<IHHI', 54 + len(pixels), 0, 0, 54) + struct.pack('<IiiHHIIiiII', 40, width, height, 1, 24, 0, len(pixels), 0, 0, 0, 0) + pixels
    # Mono's reader takes the bitmap's file size plus its image size as the bitmap's length.
    plain = b'IL' + struct.pack('<HHHHHHIH4h', 0x101, count, count, 4, size, size, 0xFFFFFFFF, 0x18, -1, -1, -1, -1) + bmp + bytes(len(pixels))
    runs = [(b, len(list(g))) for b, g in itertools.groupby(plain)]
    data = b'MSFt' + b''.join(bytes((min(255, n - i), b)) for b, n in runs for i in range(0, n, 255))
    text = lambda t: bytes((len(t),)) + t.encode() if len(t) < 128 else bytes((len(t) & 0x7F | 0x80, len(t) >> 7)) + t.encode()
    return base64.b64encode(b'\x00' + struct.pack('<iiii', 1, -1, 1, 0)
        + b'\x0c' + struct.pack('<i', 2) + text('System.Windows.Forms, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089')
        + b'\x05' + struct.pack('<i', 1) + text('System.Windows.Forms.ImageListStreamer') + struct.pack('<i', 1) + text('Data')
        + b'\x07\x02' + struct.pack('<i', 2) + b'\x09' + struct.pack('<i', 3)
        + b'\x0f' + struct.pack('<ii', 3, len(data)) + b'\x02' + data + b'\x0b').decode()


def typed(type_name, key):
    """(resx type, value text) for a GetObject cast to type_name; None where null serves."""
    prop = key.split('.')[-1]
    for space in ('System.Drawing.', 'System.Windows.Forms.'):
        type_name = space + type_name if space + type_name in SYSTEM else type_name
    if type_name == 'bool':
        return SYSTEM['bool'][0], 'True' if prop in TRUE_PROPS else 'False'
    if type_name in SYSTEM:
        return SYSTEM[type_name]
    if type_name == 'object' and re.search(r'\.Items\d*$', key):
        return SYSTEM['int'][0], str(int(re.search(r'(\d*)$', key).group(1) or 0) // 2)
    first = enum_first(type_name)
    if first:
        assembly = 'RaldaVia' if type_name.startswith('DevExpress') else 'System.Windows.Forms' if 'Windows.Forms' in type_name else 'System.Drawing'
        return '%s, %s' % (type_name, assembly), first
    return None


def entry(name, value, type_name=None, mime=None):
    attrs = ' type="%s"' % type_name if type_name else ''
    attrs += ' mimetype="%s"' % mime if mime else ' xml:space="preserve"'
    return '  <data name="%s"%s>\n    <value>%s</value>\n  </data>\n' % (html.escape(name), attrs, html.escape(value))


def write_resx(path, entries):
    head = ('<?xml version="1.0" encoding="utf-8"?>\n<root>\n'
            '  <resheader name="resmimetype"><value>text/microsoft-resx</value></resheader>\n'
            '  <resheader name="version"><value>2.0</value></resheader>\n'
            '  <resheader name="reader"><value>System.Resources.ResXResourceReader, System.Windows.Forms, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089</value></resheader>\n'
            '  <resheader name="writer"><value>System.Resources.ResXResourceWriter, System.Windows.Forms, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089</value></resheader>\n')
    open(path, 'w', encoding='utf-8').write(head + ''.join(entries) + '</root>\n')
    print('%s: %d entries' % (os.path.relpath(path, ROOT), len(entries)))


def own_size(type_name):
    """The client size the generator gives a form or control of the parts (None: not one of them)."""
    short = type_name.split('.')[-1]
    if short not in OWN_SIZES:
        OWN_SIZES[short] = None
        for path in glob.glob(os.path.join(ROOT, '*/src/**/*.cs'), recursive=True):
            if not path.endswith('.Designer.cs') and re.search(r'class\s+' + short + r'\b', open(path, encoding='utf-8-sig', errors='replace').read()):
                OWN_SIZES[short] = form(path, False)
                break
    return OWN_SIZES[short]


OWN_SIZES = {}


def form(cs, write=True):
    designer = cs[:-3] + '.Designer.cs'
    code = open(designer if os.path.exists(designer) else cs, encoding='utf-8-sig', errors='replace').read()
    # Casts before the controls, as in decompiled designers: (object) this.x, (Control) this.x.
    code = re.sub(r'\((?:object|Control)\)\s*(?=this\.)', '', code)
    own = open(cs, encoding='utf-8-sig', errors='replace').read()
    m = re.search(r'ComponentResourceManager\s+(\w+)\s*=', code)
    if not m:
        if write:
            print('%s: reads no ComponentResourceManager' % cs)
        return None
    res = m.group(1)
    types = dict(re.findall(r'this\.(\w+)\s*=\s*new\s+([\w.]+)\s*\(', code))
    parents = {child: parent for parent, child in re.findall(r'this\.(?:(\w+)\.)?Controls\.Add\(\s*this\.(\w+)\s*\)', code)}
    entries, seen = [], set()

    def add(name, value, type_name=None, mime=None):
        if name not in seen:
            seen.add(name)
            entries.append(entry(name, value, type_name, mime))

    for cast, key in re.findall(r'\(\s*\(?\s*([\w.]+)\s*\)\s*\(?\s*' + res + r'\.GetObject\(\s*"([^"]+)"\s*\)', code):
        value = typed(cast, key)
        if cast.endswith('ImageListStreamer'):
            count = len(re.findall(re.escape(key.split('.')[0]) + r'\.Images\.SetKeyName\(', code))
            add(key, image_list_stream(count), mime='application/x-microsoft.net.object.binary.base64')
        elif value:
            add(key, value[1], value[0])
        elif not re.search(r'Image|Icon|Bitmap|Streamer|object|string', cast):
            print('  %s: no value for a %s' % (key, cast))
    for key in re.findall(res + r'\.GetString\(\s*"([^"]+)"\s*\)', code):
        prop = key.split('.')[-1]
        if re.match(r'(Caption|Text|Items\d*|Description|ToolTip|Hint)$', prop):
            number = int(prop[5:] or 0) if prop.startswith('Items') else -1
            if number >= 0 and res + '.GetObject("' + key.rsplit('.', 1)[0] + '.Items' in code.replace(' ', ''):
                number //= 2   # a radio group's keys alternate value, description
            if number >= 0 and re.search(r'Parse\(\(string\)\s*' + key.split('.')[0] + r'\.Properties\.Items\[', own):
                add(key, str(number))   # the code reads the items as numbers
                continue
            add(key, words(key.split('.')[0]) + (' %d' % (number + 1) if number >= 0 else ''))
    applied = re.findall(res + r'\.ApplyResources\(\s*this(?:\.(\w+))?\s*,\s*"([^"]+)"\s*\)', code)
    # Sizes: leaves by type, containers from their children, laid out in columns per parent.
    size, location = {}, {}
    children = {}
    for field, key in applied:
        if field and not re.search(COMPONENTS, types.get(field, '')):
            children.setdefault(parents.get(field, ''), []).append(field)

    def measure(field):
        kids = children.get(field, [])
        x = y = col_w = 0
        right = bottom = 0
        top = 24 if re.search(r'Group|DockPanel', types.get(field, '')) else 8
        for kid in kids:
            w, h = measure(kid)
            if y and top + y + h > COLUMN_HEIGHT:
                x, y, col_w = x + col_w + 12, 0, 0
            location[kid] = (8 + x, top + y)
            y += h + 6
            col_w = max(col_w, w)
            right, bottom = max(right, 8 + x + w), max(bottom, top + y)
        if field in size:
            return size[field]
        t = types.get(field, '')
        if kids or re.search(CONTAINERS, t):
            s = (max(right + 8, 120), max(bottom + 4, 60))
            if re.search(r'TabControl', t):
                s = (s[0], s[1] + 26)
        else:
            s = next((d for pattern, d in SIZES if re.search(pattern, t)), None) or own_size(t) or (250, 150)
            if 'RadioGroup' in t:
                s = (s[0], 6 + 22 * max(1, code.count('RadioGroupItem(', code.find('this.%s.Properties.Items.AddRange' % field), code.find('})', code.find('this.%s.Properties.Items.AddRange' % field)))))
        size[field] = s
        return s

    measure('')
    for field in list(children):
        if field and field not in size:
            measure(field)
    right = max([location[f][0] + size[f][0] for f in children.get('', [])] or [200])
    bottom = max([location[f][1] + size[f][1] for f in children.get('', [])] or [100])
    for field, key in applied:
        if not field:
            cls = re.search(r'class\s+(\w+)', code).group(1)
            add(key + '.ClientSize', '%d, %d' % (right + 8, bottom + 8), SYSTEM['System.Drawing.Size'][0])
            add(key + '.Text', words(cls))
            continue
        t = types.get(field, '')
        if re.search(COMPONENTS, t):
            add(key + ('.Text' if 'ColumnHeader' in t else '.Caption'), words(field))
            continue
        if field in location:
            add(key + '.Location', '%d, %d' % location[field], SYSTEM['System.Drawing.Point'][0])
        if field in size:
            add(key + '.Size', '%d, %d' % size[field], SYSTEM['System.Drawing.Size'][0])
        if re.search(TEXT_TYPES, t):
            add(key + '.Text', words(field))
    if write:
        write_resx(cs[:-3] + '.resx', entries)
    return right + 8, bottom + 8


def tables(part):
    """Each ResourceManager("name") of the part with the keys its code reads."""
    files = glob.glob(os.path.join(part, 'src/**/*.cs'), recursive=True)
    consts = {}
    text = {}
    for path in files:
        text[path] = open(path, encoding='utf-8-sig', errors='replace').read()
        consts.update(re.findall(r'const\s+string\s+(\w+)\s*=\s*"([^"]+)"', text[path]))
    keys = {}
    for path, code in text.items():
        for name in re.findall(r'new\s+(?:global::)?(?:System\.Resources\.)?ResourceManager\(\s*("?[\w.]+"?)', code):
            name = name.strip('"') if name.startswith('"') else consts.get(name.split('.')[-1])
            if not name:
                continue
            table = keys.setdefault(name, {})
            if path.endswith('Resources.Designer.cs'):
                for cast, key in re.findall(r'static\s+(?:global::)?([\w.]+)\s+\w+\s*\{\s*get\s*\{\s*object\s+obj\s*=\s*ResourceManager\.GetObject\("(\w+)"', code):
                    if re.search(r'Bitmap|Image', cast):
                        table[key] = 'image'
                for key in re.findall(r'ResourceManager\.GetString\("(\w+)"', code):
                    table[key] = 'text'
                continue
            forms = set(re.findall(r'ComponentResourceManager\s+(\w+)', code))
            for receiver, key in re.findall(r'(?:(\w+)\.)?Get\w*String\(\s*"([^"]+)"', code):
                if receiver not in forms:
                    table[key] = 'text'
    for path, code in text.items():
        for table_name in [n for n in keys if n.endswith('.Properties.Resources')]:
            for key in re.findall(r'Properties\.Resources\.(\w+)', code):
                keys[table_name].setdefault(key, 'text')
    for name, table in keys.items():
        os.makedirs(os.path.join(part, 'src/Res'), exist_ok=True)
        entries = [entry(k, BLANK_PNG, 'System.Drawing.Bitmap, System.Drawing', 'application/x-microsoft.net.object.bytearray.base64')
                   if v == 'image' else entry(k, words(k.replace('_', ' ')).replace('_', ' ')) for k, v in sorted(table.items())]
        write_resx(os.path.join(part, 'src/Res', name + '.resx'), entries)


if __name__ == '__main__':
    args = sys.argv[1:]
    if args[:1] == ['--tables']:
        for part in args[1:]:
            tables(part.rstrip('/'))
    else:
        for cs in args:
            form(cs)
