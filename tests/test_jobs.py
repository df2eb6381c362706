import glob, re, sqlite3, struct, pytest, requests

URL = 'http://127.0.0.1:8080/Default.aspx'
FIELDS = dict(FirstName='Ann', MiddleName='', LastName='Lee', Email='a@x.org', Phone='5', Qualification='BSc',
              Experience=3, Employer='Acme', DateOfBirth='1990-05-01 00:00:00', DateOfJoin='2026-12-01 00:00:00',
              Geography='India', ReferedId=7, ReferedName='Bob', CreatedBy=1, PartnerTypeId=2, PartnerName='Ace',
              PointOfContact='Raj', Location='Pune', IsActive=True, EndorsorTypeId=3, Specialization='Maths')
# A 400x300 24-bit bitmap.
PHOTO = b'BM' + struct.pack('<I4xIIiiHH24x', 360054, 54, 40, 400, 300, 1, 24) + bytes(range(250)) * 1440


def add(kind, files=None):
    form = dict(re.findall(r'name="(__\w+)" id="\w+" value="([^"]*)"', requests.get(URL).text), **{'Add' + kind: kind})
    requests.post(URL, dict(form, **{k: str(v) for k, v in FIELDS.items()}), files=files).raise_for_status()
    db = sqlite3.connect('.run/db.sqlite')
    db.row_factory = sqlite3.Row
    row = db.execute('SELECT * FROM ' + kind + ' ORDER BY rowid DESC').fetchone()
    assert all(row[k] == FIELDS[k] for k in FIELDS.keys() & row.keys())
    return row


def saved(path):
    return open('src/' + path, 'rb').read()


def test_add_learner():
    row = add('Learner', {'image': ('me.bmp', PHOTO), 'document': ('id.pdf', b'%PDF')})
    assert saved('UserImages/' + row['ImagePath']) == PHOTO and saved('UserDocs/' + row['IDProofPath']) == b'%PDF'
    assert struct.unpack('<ii', saved('UserImages/t_' + row['ImagePath'])[18:26]) == (160, 120)


def test_add_partner():
    assert saved('UserImages/' + add('Partner', {'image': ('logo.bmp', PHOTO)})['LogoPath']) == PHOTO
    with pytest.raises(requests.HTTPError):
        add('Partner', {'image': ('logo.pdf', b'%PDF')})
    assert not glob.glob('src/UserImages/*.pdf')


def test_add_endorsor():
    add('Endorsor')
