#!/usr/bin/env python3
"""Makes Resources/Resource.designer.cs with Debian's aapt, as the Xamarin build does.

Copies the app's resources and its libraries' (stubs/MvvmCross.Droid/Resources, stubs/AcrUserDialogs.Droid/Resources) into a temp folder with every file
name and every @layout/, @drawable/, @menu/ reference lower-cased (aapt takes lower-case file names only), runs
`aapt package -m` on them, reads the R.java it writes and writes the Xamarin form of it, with each name put back
in the case of its file or of the id as the XML writes it.
Needs: apt-get install aapt android-framework-res. Run from anywhere: python3 generate-resource-designer.py
"""
import os
import re
import shutil
import subprocess
import sys
import tempfile

HERE = os.path.dirname(os.path.abspath(__file__))
APP = os.path.dirname(HERE)
ROOT = os.path.dirname(APP)
LIB_RES = [os.path.join(ROOT, 'stubs', lib, 'Resources') for lib in ('MvvmCross.Droid', 'AcrUserDialogs.Droid')]
MANIFEST = os.path.join(APP, 'Properties', 'AndroidManifest.xml')
FRAMEWORK = '/usr/share/android-framework-res/framework-res.apk'
OUTPUT = os.path.join(HERE, 'Resource.designer.cs')
REFERENCE = re.compile(r'@(\+?)(layout|drawable|menu)/(\w+)')
ID = re.compile(r'@\+id/(\w+)')
# R.java's class name -> the Xamarin nested class name
KINDS = {'attr': 'Attribute', 'color': 'Color', 'drawable': 'Drawable', 'id': 'Id', 'layout': 'Layout',
         'menu': 'Menu', 'string': 'String', 'style': 'Style', 'dimen': 'Dimension', 'array': 'Array',
         'anim': 'Animation', 'raw': 'Raw', 'xml': 'Xml', 'mipmap': 'Mipmap', 'integer': 'Integer',
         'bool': 'Boolean'}


def copy_lowered(source, target, names):
    """Copies a res folder with lower-cased file names; remembers each name as its file writes it."""
    for folder in sorted(os.listdir(source)):
        path = os.path.join(source, folder)
        if not os.path.isdir(path):
            continue
        os.makedirs(os.path.join(target, folder), exist_ok=True)
        kind = folder.split('-')[0]
        for name in sorted(os.listdir(path)):
            base = name.split('.')[0]
            names.setdefault(kind, {})[base.lower()] = base
            with open(os.path.join(path, name), 'rb') as handle:
                data = handle.read()
            if name.endswith('.xml'):
                text = data.decode('utf-8')
                for written in ID.findall(text):
                    names.setdefault('id', {})[written.lower()] = written
                text = REFERENCE.sub(lambda m: '@%s%s/%s' % (m.group(1), m.group(2), m.group(3).lower()), text)
                data = text.encode('utf-8')
            with open(os.path.join(target, folder, name.lower()), 'wb') as handle:
                handle.write(data)


def read_r_java(gen):
    """Returns [(kind, name, value)] from the R.java that aapt wrote, plain int constants only."""
    for folder, _, files in os.walk(gen):
        if 'R.java' in files:
            with open(os.path.join(folder, 'R.java'), encoding='utf-8') as handle:
                text = handle.read()
            break
    else:
        sys.exit('aapt wrote no R.java')
    found = []
    for block in re.finditer(r'public static final class (\w+) \{(.*?)\n    \}', text, re.S):
        for name, value in re.findall(r'public static final int (\w+)=(0x[0-9a-fA-F]+);', block.group(2)):
            found.append((block.group(1), name, value))
    return found


def main():
    names = {}
    with tempfile.TemporaryDirectory() as temp:
        gen = os.path.join(temp, 'gen')
        os.makedirs(gen)
        folders = []
        for index, source in enumerate([HERE] + LIB_RES):
            folders += ['-S', os.path.join(temp, str(index))]
            copy_lowered(source, folders[-1], names)
        subprocess.run(['aapt', 'package', '-f', '-m', '-J', gen, '-M', MANIFEST] + folders
                       + ['--auto-add-overlay', '-I', FRAMEWORK], check=True)
        constants = read_r_java(gen)

    lines = ['// Made by Resources/generate-resource-designer.py from the files under Resources/ (aapt numbers the ids).',
             '[assembly: global::Android.Runtime.ResourceDesignerAttribute("CyteRel.Droid.Resource", IsApplication = true)]',
             '',
             'namespace CyteRel.Droid',
             '{',
             '    public partial class Resource',
             '    {']
    kinds = [kind for kind in KINDS if any(c[0] == kind for c in constants)]
    for index, kind in enumerate(kinds):
        if index:
            lines.append('')
        lines += ['        public partial class %s' % KINDS[kind], '        {']
        for _, name, value in (c for c in constants if c[0] == kind):
            lines.append('            public const int %s = %s;' % (names.get(kind, {}).get(name, name), value))
        lines.append('        }')
    lines += ['    }', '}', '']
    with open(OUTPUT, 'w', encoding='utf-8', newline='\n') as handle:
        handle.write('\n'.join(lines))


if __name__ == '__main__':
    main()
