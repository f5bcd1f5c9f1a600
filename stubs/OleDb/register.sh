#!/bin/bash
# Registers the stand-in OLE DB provider (MSDASQL over ODBC, see MsdasqlFactory.cs) for runs
# here: builds it, copies it into the given folder and points the configs there at it. Edited or
# created: UserImport.exe.config and each *.Tests.dll.config, which get the app setting
# OleDbProviderName and a DbProviderFactories entry for the provider. The shipped App.config is
# left as it is, right for Windows, where the framework's own OLE DB provider is used.
# Usage: register.sh DIR   (e.g. src/bin/Debug/net48)
set -euo pipefail
DIR=${1:?usage: register.sh DIR-WITH-THE-PROGRAM-OR-TESTS}
HERE=$(cd "$(dirname "$0")" && pwd)

dotnet build "$HERE/Velviro.Stubs.OleDb.csproj" -nologo -v q >/dev/null
cp "$HERE/bin/Debug/net48/Velviro.Stubs.OleDb.dll" "$DIR/"

configs=()
for assembly in "$DIR"/UserImport.exe "$DIR"/*.Tests.dll; do
    [ -f "$assembly" ] && configs+=("$assembly.config")
done
if [ ${#configs[@]} -eq 0 ]; then
    echo "no UserImport.exe or *.Tests.dll in $DIR" >&2
    exit 1
fi

python3 - "${configs[@]}" <<'PY'
import os, sys
import xml.etree.ElementTree as ET

INVARIANT = "Velviro.Stubs.OleDb"
TYPE = "Velviro.Stubs.OleDb.MsdasqlFactory, Velviro.Stubs.OleDb"

def child(parent, tag):
    found = parent.find(tag)
    return found if found is not None else ET.SubElement(parent, tag)

for path in sys.argv[1:]:
    if os.path.exists(path):
        tree = ET.parse(path, ET.XMLParser(target=ET.TreeBuilder(insert_comments=True)))
    else:
        tree = ET.ElementTree(ET.Element("configuration"))
    root = tree.getroot()

    settings = child(root, "appSettings")
    for old in settings.findall("add[@key='OleDbProviderName']"):
        settings.remove(old)
    ET.SubElement(settings, "add", key="OleDbProviderName", value=INVARIANT)

    factories = child(child(root, "system.data"), "DbProviderFactories")
    for old in factories.findall("add[@invariant='%s']" % INVARIANT):
        factories.remove(old)
    ET.SubElement(factories, "add", name="OLE DB Provider for ODBC (stand-in)", invariant=INVARIANT,
                  description="MSDASQL stand-in on System.Data.Odbc", type=TYPE)

    ET.indent(tree, space="  ")
    tree.write(path, encoding="utf-8", xml_declaration=True)
    print("registered " + INVARIANT + " in " + path)
PY
